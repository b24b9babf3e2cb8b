using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BgMainMenuSong : MonoBehaviour
{
    public GameObject BgSongLoop;
    // Use this for initialization
    void Start()
    {
        StartCoroutine("ShowBgSongLoop");
        if (!BgSongLoop)
            BgSongLoop = gameObject;
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Coroutine that waits one second and then turns on BgSongLoop.
    /// </summary>
    public IEnumerator ShowBgSongLoop()
    {
        yield return new WaitForSeconds(1);
        BgSongLoop.SetActive(true);
    }
}
