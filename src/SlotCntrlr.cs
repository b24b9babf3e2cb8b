/*
 * Every frame, registers this transform as the selected slot in its parent's InvntryCntrlr, so a
 * parent with that component is required.
 */
using UnityEngine;

public class SlotCntrlr : MonoBehaviour {
	
	private void Start () {
		
	}
	
	private void Update () {
		transform.parent.GetComponent<InvntryCntrlr>().selectedSlot = transform;
	}
}
