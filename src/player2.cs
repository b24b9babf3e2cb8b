public class player2 : UnityEngine.MonoBehaviour {
    public float Speed;
    public UnityEngine.Vector2 Target;
    public player2() {
    }
    private void Start() {
    }
    private void Update() {
        if (UnityEngine.Input.GetMouseButtonDown(0)) {
            UnityEngine.Vector3 x = UnityEngine.Camera.main.ScreenToWorldPoint(UnityEngine.Input.mousePosition);
            Target = new UnityEngine.Vector2(x.x, x.y);
            // Flip only when the click lies on the side the sprite isn't facing, so repeated
            // clicks on the same side never flip it back.
            if (Target.x > base.transform.position.x && base.transform.localScale.x < 0f || Target.x < base.transform.position.x && base.transform.localScale.x > 0f) {
                base.transform.localScale = new UnityEngine.Vector3(-base.transform.localScale.x, base.transform.localScale.y, base.transform.localScale.z);
            }
        }
        // Moves only while facing the target. After overshooting by up to one frame's step, the
        // facing no longer matches and it stops. Before any click, Target is (0,0).
        if (Target.x > base.transform.position.x) {
            if (base.transform.localScale.x > 0f) {
                base.transform.Translate(Speed * UnityEngine.Time.deltaTime, 0f, 0f);
            }
        } else if (Target.x < base.transform.position.x) {
            if (base.transform.localScale.x < 0f) {
                base.transform.Translate(-Speed * UnityEngine.Time.deltaTime, 0f, 0f);
            }
        }
    }
}
