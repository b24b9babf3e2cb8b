/*
 * Switches to the scene named in the serialized NameLevel as soon as a Player-tagged collider
 * enters this object's 2D trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadSceneWithCollider : MonoBehaviour {
    [SerializeField]
    private string NameLevel;

    private void OnTriggerEnter2D(Collider2D other) {
        if (other.tag == "Player") {
            SceneManager.LoadScene(NameLevel);
        }
    }
}
