/*
 * Has empty Start and Update methods, so attaching it adds no behaviour.
 */
using UnityEngine;

public class Sound : MonoBehaviour {
	private void Start () {
		
	}
	
	private void Update () {
		
	}
}
