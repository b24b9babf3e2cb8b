/*
 * Checks options menus that save quality, volume and on/off switches through PlayerPrefs and read
 * them back in a later instance. Options builds a menu with an AudioSource and three named Toggle
 * children under its toggleGrup object. Checked reads one of those toggles by name, and FieldOf
 * picks a script field by its type, so one theory can drive several option scripts.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class OptionsTests : SceneTest
{
    /// <summary>An options menu with its sound and its Low, Medium and High toggles.</summary>
    static T Options<T>() where T : MonoBehaviour, new()
    {
        // The toggles are parented under toggleGrup with the names Low, Medium and High, which
        // Checked later finds with Transform.Find, so the names must match.
        T menu = Make<T>();
        menu.gameObject.AddComponent<AudioSource>();
        foreach (string level in new string[] { "Low", "Medium", "High" })
            new GameObject(level).AddComponent<Toggle>().transform.parent = Get<GameObject>(menu, "toggleGrup").transform;
        return menu;
    }

    static bool Checked(MonoBehaviour menu, string level)
    {
        return Get<GameObject>(menu, "toggleGrup").transform.Find(level).GetComponent<Toggle>().isOn;
    }

    static T FieldOf<T>(MonoBehaviour script)
    {
        // This returns the first public field whose declared type is exactly T, in the order
        // GetFields gives, or default(T) when none matches. A script with two Toggle or Text
        // fields is only exercised through one of them.
        foreach (FieldInfo field in script.GetType().GetFields())
            if (field.FieldType == typeof(T))
                return (T)field.GetValue(script);
        return default(T);
    }

    [Fact]
    public void SavedQualityAndVolumeAreReadBackByTheNextMenu()
    {
        GraphicSaver menu = Options<GraphicSaver>();
        Run(1f / 60);
        menu.medium();
        menu.volSlider.value = 0.4f;
        Run(1f / 60);
        Assert.Equal(0.4f, menu.GetComponent<AudioSource>().volume);
        menu.saveButton();
        SceneManager.LoadScene("Menu");
        Run(1f / 60);
        // Quality is set to level 2 after the reload, so the later assertion of 1 can only come
        // from the saved Medium choice being read back.
        QualitySettings.SetQualityLevel(2);

        menu = Options<GraphicSaver>();
        Run(1f / 60);
        Assert.Equal(1, QualitySettings.GetQualityLevel());
        Assert.True(Checked(menu, "Medium"));
        Assert.False(Checked(menu, "High"));
        Assert.Equal(0.4f, menu.volSlider.value);
    }

    [Fact]
    public void OptionsDefaultToHighAndFullVolumeAndSaveTheLevelInUse()
    {
        SaveMenuuu menu = Options<SaveMenuuu>();
        Run(1f / 60);
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Assert.True(Checked(menu, "High"));
        Assert.Equal(1, menu.volSlider.value);
        // Calling low writes nothing by itself: the key still reads the fallback 2 until
        // saveButton stores 0.
        menu.low();
        Assert.Equal(2, PlayerPrefs.GetInt("quality", 2));
        menu.saveButton();
        Assert.Equal(0, PlayerPrefs.GetInt("quality"));

        // A saved level of 5 is out of range for the three toggles and is expected to leave all of
        // them unchecked.
        PlayerPrefs.SetInt("quality", 5);
        menu = Options<SaveMenuuu>();
        Run(1f / 60);
        Assert.False(Checked(menu, "Low") || Checked(menu, "Medium") || Checked(menu, "High"));
    }

    [Theory]
    [InlineData(typeof(FogSaver), "exfogstatus", "ExFogIsOn", "ExFogIsOff")]
    [InlineData(typeof(DlgNmbrsSaver), "dlgnmbrsstatus", "TxtDlgNmbrsIsOn", "TxtDlgNmbrsIsOff")]
    [InlineData(typeof(HeavyEffectSaver), "txtheavyeffectstatus", "TxtHeavyEffectSwtchIsOn", "TxtHeavyEffectSwtchIsOff")]
    public void OptionToggleKeepsItsDefaultUntilSavedThenReadsBackTheSavedValue(System.Type type, string key, string on, string off)
    {
        MonoBehaviour option = Make(type);
        // The toggle is on before the first step. A fresh instance with nothing saved keeps it on
        // and writes 1. A second instance made after 0 was saved turns it off, so the saved value
        // wins over the toggle's starting state.
        FieldOf<Toggle>(option).isOn = true;
        Run(1f / 60);
        Assert.True(FieldOf<Toggle>(option).isOn);
        Assert.Equal(on, FieldOf<Text>(option).text);
        Assert.Equal(1, PlayerPrefs.GetInt(key));
        FieldOf<Toggle>(option).isOn = false;
        Run(1f / 60);
        Assert.Equal(off, FieldOf<Text>(option).text);
        Assert.Equal(0, PlayerPrefs.GetInt(key));

        option = Make(type);
        FieldOf<Toggle>(option).isOn = true;
        Run(1f / 60);
        Assert.False(FieldOf<Toggle>(option).isOn);
    }

    [Fact]
    public void LoadButtonKeepsItsVisibilityBetweenRuns()
    {
        // Saving 0 first hides the load button on start, and turning the button on is expected to
        // store 1 under the same key.
        PlayerPrefs.SetInt("Load_Btn_Actvrrrrr", 0);
        Load_Btn_Actvr load = Make<Load_Btn_Actvr>();
        Run(1f / 60);
        Assert.False(load.Load_Btn_Actvrrr.activeSelf);
        Assert.Equal("ExFogIsOff", load.Load_Btn_Is_Actvd.text);
        load.Load_Btn_Actvrrr.SetActive(true);
        Run(1f / 60);
        Assert.Equal(1, PlayerPrefs.GetInt("Load_Btn_Actvrrrrr"));
    }
}
