/*
 * At Start, applies the saved quality level (default 2) and volume (default 1.0) and ticks the
 * matching Low, Medium or High toggle. Each frame it feeds the slider into this object's
 * AudioSource, and saveButton writes both values to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class SaveMenuuu : MonoBehaviour {
	public Slider volSlider;
	private AudioSource sound;
	public GameObject toggleGrup;
	private int Quality;
	// Use this for initialization
	void Start () {
		QualitySettings.SetQualityLevel (PlayerPrefs.GetInt ("quality",2));
		Quality = QualitySettings.GetQualityLevel ();
		sound = GetComponent <AudioSource> ();
		volSlider.value = PlayerPrefs.GetFloat ("volume", 1.0f);

		// A level other than 0, 1 or 2 leaves every toggle as it was.
		if (Quality == 0) {
			toggleGrup.transform.Find ("Low").gameObject.GetComponent<Toggle> ().isOn = true;
		} else if (Quality == 1) {
			toggleGrup.transform.Find ("Medium").gameObject.GetComponent<Toggle> ().isOn = true;
		} else if (Quality == 2) {
			toggleGrup.transform.Find ("High").gameObject.GetComponent<Toggle> ().isOn = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		sound.volume = volSlider.value;
	}

	/// <summary>
	/// These change quality at once, but the change persists only after saveButton.
	/// </summary>
	public void low(){
		QualitySettings.SetQualityLevel (0);
	}
	public void medium(){
		QualitySettings.SetQualityLevel (1);
	}
	public void high(){
		QualitySettings.SetQualityLevel (2);
	}
	public void saveButton(){
		PlayerPrefs.SetFloat ("volume", volSlider.value);
		PlayerPrefs.SetInt ("quality",QualitySettings.GetQualityLevel());
		Debug.Log ("Option Save");
	}
}
