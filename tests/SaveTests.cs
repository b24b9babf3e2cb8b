/*
 * Checks checkpoint saving through PlayerPrefs. A picked-up key writes Save, Save and Save2
 * restore position and object states on start, and UiManager.Continue loads the level for the
 * saved value. Checkpoint builds a Save at a given x with one object to enable, one to disable and
 * its second key hidden, so each test can see exactly what restoring changed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class SaveTests : SceneTest
{
    static Save Checkpoint(float x)
    {
        Save save = Make<Save>();
        save.Xpos = x;
        save.EnableObjects = new GameObject[] { new GameObject("Opened") };
        save.EnableObjects[0].SetActive(false);
        save.DisableObjects = new GameObject[] { new GameObject("Picked") };
        save.Key_2.SetActive(false);
        return save;
    }

    [Fact]
    public void SavedPickUpIsContinuedFromTheMenuAndRestoredOnLoad()
    {
        SendKey key = Make<SendKey>();
        key.HaveSave = true;
        key.Number = 1;
        Inventory();
        Run(0.1f);
        // Getting key 1 with HaveSave set writes the save, and Continue then loads L1 Fnl after
        // one step.
        key.Get();
        UiManager menu = Make<UiManager>();
        menu.Continue();
        Run(1f / 60);
        Assert.Equal("L1 Fnl", SceneManager.GetActiveScene().name);

        // With the first save, Save moves its player to 7 and switches its objects. Save2 leaves
        // its own player at 0, and the second key stays hidden.
        Save save = Checkpoint(7);
        Save2 later = Make<Save2>();
        later.Xpos = 20;
        later.EnableObjects = new GameObject[0];
        later.DisableObjects = new GameObject[0];
        Run(1f / 60);
        Assert.Equal(7, save.Player.transform.position.x);
        Assert.True(save.EnableObjects[0].activeSelf);
        Assert.False(save.DisableObjects[0].activeSelf);
        Assert.False(save.Key_2.activeSelf);
        Assert.Equal(0, later.Player.transform.position.x);
    }

    [Fact]
    public void SecondCheckpointAddsTheSecondKeyAndTheLaterPlaceAndContinuesInTheSecondLevel()
    {
        // A saved value of 2 is expected to show the second key and move the shared player to
        // Save2's x of 20. It should also disable Gate and make Continue load L2.
        PlayerPrefs.SetInt("Save", 2);
        Save save = Checkpoint(7);
        Save2 later = Make<Save2>();
        later.Player = save.Player;
        later.Xpos = 20;
        later.EnableObjects = new GameObject[0];
        later.DisableObjects = new GameObject[] { new GameObject("Gate") };
        Run(1f / 60);
        Assert.True(save.Key_2.activeSelf);
        Assert.Equal(20, save.Player.transform.position.x);
        Assert.False(later.DisableObjects[0].activeSelf);
        Make<UiManager>().Continue();
        Run(1f / 60);
        Assert.Equal("L2", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void NothingIsRestoredOrContinuedWithoutASave()
    {
        // Here no save has been written in this test, and nothing moves while Continue stays in
        // Menu.
        Save save = Checkpoint(7);
        Make<UiManager>().Continue();
        Run(1f / 60);
        Assert.Equal(0, save.Player.transform.position.x);
        Assert.False(save.EnableObjects[0].activeSelf);
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void SaverKeepsTheSceneThePlayerEnteredAndReloadsIt()
    {
        SceneManager.LoadScene("L2");
        Run(1f / 60);
        // With Saverrr off, the player entering the zone in L2 stores 2 under currentscenesave. A
        // new Saver made in Menu then reloads L2 after one step.
        Saver saver = Zone(Make<Saver>());
        saver.Saverrr.SetActive(false);
        Body("Player", 0);
        Run(0.1f);
        Assert.Equal(2, PlayerPrefs.GetInt("currentscenesave"));
        SceneManager.LoadScene("Menu");
        Run(1f / 60);

        saver = Make<Saver>();
        Run(1f / 60);
        Assert.Equal("L2", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void NoSaveTextShowsPlaysAndHidesIgnoringClicksMeanwhile()
    {
        // With delays of 1 and 2, the text shows at once and NotExistSave is playing after 1.1
        // seconds. A click at that point is ignored, the text is hidden within 2 more seconds, and
        // it stays hidden for 2 after that.
        No_Save_Text_Instantiate text = Make<No_Save_Text_Instantiate>();
        text.Delay_False = 1;
        text.Delay_False2 = 2;
        text.Text_Not_Exist_Save_For_Load.SetActive(false);
        Run(0.1f);
        text.Btn_Text_No_Save();
        Assert.True(text.Text_Not_Exist_Save_For_Load.activeSelf);
        Run(1.1f);
        Assert.True(text._Not_exist_save.GetCurrentAnimatorStateInfo(0).IsName("NotExistSave"));
        text.Btn_Text_No_Save();
        Run(2);
        Assert.False(text.Text_Not_Exist_Save_For_Load.activeSelf);
        Run(2);
        Assert.False(text.Text_Not_Exist_Save_For_Load.activeSelf);
    }
}
