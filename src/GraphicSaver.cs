/*
 * At Start, loads the saved quality and volume into the settings UI. Every frame it keeps this
 * object's AudioSource volume equal to the slider. The low, medium and high methods change the
 * quality at once, but both values are written to PlayerPrefs only when saveButton runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class GraphicSaver : MonoBehaviour
{

    public Slider volSlider;
   
    AudioSource sound;
    public GameObject toggleGrup;
    private int Quality;
    // Start is called before the first frame update
    void Start()
    {
    
        // Uses level 2 when no quality has been saved; that level then selects the High toggle
        // below.
        QualitySettings.SetQualityLevel(PlayerPrefs.GetInt("quality", 2));
        Quality = QualitySettings.GetQualityLevel();

         sound = GetComponent<AudioSource>();
        volSlider.value = PlayerPrefs.GetFloat("volume", 1f);

        // Only levels 0 to 2 select a toggle, so any other level leaves the group as it was.
        if(Quality ==0)
        {
            toggleGrup.transform.Find("Low").gameObject.GetComponent<Toggle>().isOn = true;
        }
        else if (Quality == 1)
        {
             toggleGrup.transform.Find("Medium").gameObject.GetComponent<Toggle>().isOn = true;
        }
        else if (Quality == 2)
        {
             toggleGrup.transform.Find("High").gameObject.GetComponent<Toggle>().isOn = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        sound.volume = volSlider.value;
    }

    public void low()
    {
        QualitySettings.SetQualityLevel(0);
    }
      public void medium()
    {
        QualitySettings.SetQualityLevel(1);
    }
      public void high()
    {
        QualitySettings.SetQualityLevel(2);
    }

    public void saveButton()
    {
        PlayerPrefs.SetFloat("volume", volSlider.value);
        PlayerPrefs.SetInt("quality", QualitySettings.GetQualityLevel());
        Debug.Log("Option Save");
    }
}
