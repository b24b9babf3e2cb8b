using UnityEngine;
using Xunit;

public class CombineTests : SceneTest
{
    [Fact]
    public void ParchmentDroppedOnStickMakesParchedStick()
    {
        MIStickPrched mix = Make<MIStickPrched>();
        mix.gameObject.AddComponent<BoxCollider>();
        mix.StickPrched.SetActive(false);
        GameObject dropped = new GameObject("Prche item") { tag = "MIStickPrched" };
        dropped.AddComponent<BoxCollider>().isTrigger = true;
        dropped.transform.position = new Vector3(5, 0, 0);
        Run(0.1f);
        Assert.False(mix.StickPrched.activeSelf);

        dropped.transform.position = new Vector3(0.5f, 0, 0);
        Run(1f / 60);
        Assert.True(mix.StickPrched.activeSelf);
        Assert.False(mix.Prche.activeSelf);
        Assert.False(mix.Stick.activeSelf);
    }
}
