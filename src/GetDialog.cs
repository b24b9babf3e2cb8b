/*
 * Shows DialogBar for three seconds and then hides it. ShowDialog must be started as a coroutine
 * for the wait to happen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GetDialog : MonoBehaviour
{
    public GameObject DialogBar;
    public Text TxtBox;

public IEnumerator ShowDialog()
{
    DialogBar.SetActive(true);
    yield return new WaitForSeconds(3);
    DialogBar.SetActive(false);
}

}
