/*
 * Forces Time.timeScale to FastSpeedXXX, 15 by default, on every frame.
 */
using UnityEngine;

public class sppedp : MonoBehaviour {

	public float FastSpeedXXX = 15;
	
	void Start ()
	
	{
	
	}
	
	void Update ()
	{
		Time.timeScale = FastSpeedXXX;

	}
}
