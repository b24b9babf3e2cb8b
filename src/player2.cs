/*
 * Moves the object sideways toward the world x of the last left click at Speed units per second.
 * It flips the x scale so the object faces the click, and moves only when the sign of the scale
 * points toward Target.
 */
using UnityEngine;

public class player2 : MonoBehaviour {
    public float Speed;
    public Vector2 Target;
    private void Start() {
    }
    private void Update() {
        if (Input.GetMouseButtonDown(0)) {
            Vector3 targ = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            Target = new Vector2(targ.x, targ.y);
            if (Target.x > transform.position.x && transform.localScale.x < 0f || Target.x < transform.position.x && transform.localScale.x > 0f) {
                transform.localScale = new Vector3(-transform.localScale.x, transform.localScale.y, transform.localScale.z);
            }
        }
        // If a step overshoots Target, the target ends up behind the facing side, so movement
        // stops there instead of jittering.
        if (Target.x > transform.position.x) {
            if (transform.localScale.x > 0f) {
                transform.Translate(Speed * Time.deltaTime, 0f, 0f);
            }
        } else if (Target.x < transform.position.x) {
            if (transform.localScale.x < 0f) {
                transform.Translate(-Speed * Time.deltaTime, 0f, 0f);
            }
        }
    }
}
