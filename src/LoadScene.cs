/*
 * Loads the scene named in NameLevel when this object's collider is clicked, but only while a
 * Player-tagged collider is inside its 2D trigger. The enter and exit callbacks keep PlayerInRange
 * in step with that.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene : MonoBehaviour {
    public bool PlayerInRange;
    public string NameLevel;
    public GameObject KebritLeft;

	private void OnMouseDown() {
        if (PlayerInRange) {
            SceneManager.LoadScene(NameLevel);
            // SceneManager.LoadScene finishes on a later frame, so this call still runs before the
            // switch and keeps KebritLeft alive into the new scene.
            DontDestroyOnLoad (KebritLeft);
        }
    }

    private void OnTriggerEnter2D(Collider2D other) {
        if (other.tag == "Player") {
            PlayerInRange = true;
        }
    }

    private void OnTriggerExit2D(Collider2D other) {
        if (other.tag == "Player") {
            PlayerInRange = false;
        }
    }
}
