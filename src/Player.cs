/*
 * Point-and-click movement and interaction for the player character. Each left click is raycast at
 * the world point under the cursor, and that decides whether to walk toward the point; a later
 * click while walking switches to running. Movement is along x only, with the sprite flipped to
 * face the target. When the player reaches the clicked object, the trigger callbacks mark it as
 * reached and SndDialog dispatches on the hit object's tag to that object's component. While an
 * active object named "Move_Falser" exists, movement is blocked, and the character is held still
 * whenever the GameManager state is not InGame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class player : MonoBehaviour {
	public Animator _PlayerAnim;
	private player _player;
	public GameObject Move_Falser;
	public string ObjectName;
	public bool PlayerInItem;
	public bool Move;
	public bool DontMove;
	/// <summary>
	/// Speed used by the translate in Update. It is Speed after a first click, RUNINGSpeed after a
	/// further click while WALK is set, and 0 when stopped.
	/// </summary>
	private float CurrentSpeed;
	public float Speed;
    public float RUNINGSpeed;

	/// <summary>
	/// Result of the latest click's raycast. SndDialog and OnTriggerEnter2D read it later, so its
	/// tag decides which interaction runs.
	/// </summary>
	private RaycastHit2D Hit;
    private Animator _Animator;
	private GameManager _GameManager;

    public GameObject GlassBargedSlct;
	public GameObject CuttingPrche;
	
	public float Ui_Clced_Or_Not;

	public GameObject Inventory;
	
	public GameObject BearAtack;
	public GameObject BearChase;
	public GameObject BearChasePrnt;
	public GameObject DeadMenuWolf;
	
	public GameObject TorchOnHand;
	
	/// <summary>
	/// World-space click point. Its x drives walking direction and stopping, and its y picks the
	/// touch animation in SndDialog.
	/// </summary>
	public Vector2 Target;
	
	public GameObject DeadMenuBear;
	
	/// <summary>
	/// DownTouch and UpTouch are y thresholds that split the click height into low, middle and high
	/// touch animations. A y exactly equal to either threshold matches none of the three branches.
	/// </summary>
	public float DownTouch;
	public float UpTouch;
	
	public Animator _BearAnim;

	public GameObject UseItemLantern;

    private void Start() {
        _Animator = GetComponent<Animator> ();
		_GameManager = FindObjectOfType<GameManager>();
    }

    private void Update()
    {
		// No move while the move blocker exists
		if (GameObject.Find("Move_Falser")){
			// GameObject.Find sees only active objects, so this branch runs just while Move_Falser
			// is active; it forces IDLE every frame.
			Update_Player_No_Move ();
		}else{
			//Move
			Speed = 3;
			RUNINGSpeed = 4.5f;
			// Not In Cut-Scene
			if (_GameManager.CurrentState == GameState.InGame){
				
				// Move
				if (_Animator.GetCurrentAnimatorStateInfo(0).IsName("IDLE"))
				{
					// Reaching IDLE clears DontMove. SndDialog sets DontMove when it starts a
					// touch animation, so clicks are ignored until that animation returns to IDLE.
					DontMove = false;
				}
				if(Input.GetMouseButtonDown(0) && !DontMove)
				{
					// With the mouse z at 0 this gives a point at the camera's depth; only x and y
					// are kept.
					Vector3 targ=Camera.main.ScreenToWorldPoint(Input.mousePosition);
					Target = new Vector2(targ.x, targ.y);
					// A zero-direction cast of length 0.1 acts as a point test that returns a 2D
					// collider under the click.
					Hit = Physics2D.Raycast(Target, Vector2.zero, 0.1f);
					
					// A hit tagged Ui leaves Move and ObjectName as they were.
					if (Hit && Hit.transform.tag != "Ui"){
						// Clicking a different object clears PlayerInItem and starts walking.
						// Clicking the same object again while already at it stops movement
						// instead.
						if (ObjectName != Hit.transform.name){
							PlayerInItem = false;
							Move = true;
						}
						if (ObjectName == Hit.transform.name && PlayerInItem){
								Move = false;
						}
						ObjectName = Hit.transform.name;
					}
					// A click on empty space forgets the remembered object and walks toward the
					// point.
					if (!Hit){
						PlayerInItem = false;
						ObjectName = null;
						Move = true;
					}
					// Re-clicking the object the player already stands in runs its interaction at
					// once. PlayerInItem is false after a miss, so Hit.transform is not read in
					// that case.
					if (PlayerInItem && ObjectName == Hit.transform.name){
						SndDialog();
					}
					// A first click sets WALK at Speed; any click while WALK is already set adds
					// RUNING at RUNINGSpeed. For example, two clicks raise the speed from 3 to 4.5
					// units per second.
					if (Move){
						if (!_Animator.GetBool("WALK")){
							_Animator.SetBool("WALK",true);
							CurrentSpeed = Speed;
						}else if (_Animator.GetBool("WALK")){
							_Animator.SetBool("RUNING",true);
							CurrentSpeed = RUNINGSpeed;
						}
					}
				
					// Negating localScale.x flips the sprite whenever the target lies on the side
					// the character is not facing; a positive x scale means facing right.
					if ((Target.x > transform.position.x && transform.localScale.x < 0) |
					    (Target.x < transform.position.x && transform.localScale.x > 0))
					{
						transform.localScale = new Vector3(-transform.localScale.x,transform.localScale.y,transform.localScale.z);
					}
				}
				
				//if move : true
				if (Move){
					// Walking continues only while the facing matches the target's side. Once the
					// character passes the target x, the facing no longer matches and Move turns
					// false, which is how arrival is detected. For example, facing right at x 2
					// with a target at 5, it advances until x exceeds 5 and then stops.
					if (Target.x > transform.position.x){
						if (transform.localScale.x > 0){
							transform.Translate(CurrentSpeed * Time.deltaTime,0,0);
						}else{
							Move = false;
						}
					}else if (Target.x < transform.position.x){
						if (transform.localScale.x < 0){
							transform.Translate(-CurrentSpeed * Time.deltaTime,0,0);
						}else{
							Move = false;
						}
					}else{
						Move = false;
					}
				}else{
					// Clearing both flags and the speed means the next click starts at walking
					// speed again.
					_Animator.SetBool("WALK",false);
					_Animator.SetBool("RUNING",false);
					CurrentSpeed = 0;
				}
			}else{
				// Outside InGame the animation and speed are cleared, but Move and Target are
				// kept.
				_Animator.SetBool("WALK",false);
				_Animator.SetBool("RUNING",false);
				CurrentSpeed = 0;
			}
		}
    }
	// dialogs
	public void SndDialog () {
		
		//items
		if (Hit.transform.tag == "Item"){
			// Each tag test below is a separate if, so every test runs and each matching branch
			// acts. Item-tagged objects show their next dialog line through SendDialog.
			Hit.transform.GetComponent<SendDialog>().SND();
		}
		
		//key
		if (Hit.transform.tag == "Key"){
			// For Key objects, the click height picks the low, middle or high touch. The key is
			// then collected, and movement stays locked until the animation returns to IDLE.
			if (Target.y < DownTouch){
				_Animator.Play("TOUCH DOWN");
			}else if (Target.y > DownTouch && Target.y < UpTouch){
				_Animator.Play("TOUCH MDDLE");
			}else if (Target.y > UpTouch){
				_Animator.Play("TOUCH UP");
			}
			Hit.transform.GetComponent<SendKey>().Get();
			DontMove = true;
		}
		//uselantern
		if (UseItemLantern){
			// This branch depends on whether the UseItemLantern reference is assigned, not on the
			// hit tag, so while it is assigned every dispatch also plays a touch animation and
			// locks movement.
			if (Target.y < DownTouch){
				_Animator.Play("TOUCH DOWN");
			}else if (Target.y > DownTouch && Target.y < UpTouch){
				_Animator.Play("TOUCH MDDLE");
			}else if (Target.y > UpTouch){
				_Animator.Play("TOUCH UP");
			}
			DontMove = true;
		}
		//AnimBtn
		if (Hit.transform.tag == "AnimPlay"){
			// AnimPlay objects get a middle-height touch and then have their AnimBtn played.
			_Animator.Play("TOUCH MDDLE");
			DontMove = true;
			Hit.transform.GetComponent<AnimBtn>().Play();
		}
		//key
		if (Hit.transform.tag == "Key"){
			Hit.transform.GetComponent<SendKey>().Get();
		}
		
		//UseKey
		if (Hit.transform.tag == "UseKey"){
			// UseKey only plays the touch animation and locks movement; nothing is called on the
			// hit object.
			_Animator.Play("TOUCH MDDLE");
			DontMove = true;
		}
		
		//ForworldLevel1
		if (Hit.transform.tag == "UseItem1"){
			// Each remaining tag maps to a component of the same name whose Use or Play method is
			// called, so a tagged object must carry that component.
			Hit.transform.GetComponent<UseItem1>().Use();
		}
		
		//ForworldLevel2
		
		//first
		if (Hit.transform.tag == "UseSawOnLstPipe"){
			Hit.transform.GetComponent<UseSawOnLstPipe>().Use();
		}
		if (Hit.transform.tag == "UsePipe1"){
			Hit.transform.GetComponent<UsePipe1>().Use();
		}
		if (Hit.transform.tag == "UsePipe2"){
			Hit.transform.GetComponent<UsePipe2>().Use();
		}
		if (Hit.transform.tag == "UsePipe3"){
			Hit.transform.GetComponent<UsePipe3>().Use();
		}
		//ForworldLevel3
		
		//first
		if (Hit.transform.tag == "UseBlcheThird"){
			Hit.transform.GetComponent<UseBlcheThird>().Use();
		}
		if (Hit.transform.tag == "UseKoodThird"){
			Hit.transform.GetComponent<UseKoodThird>().Use();
		}
		
		//second
		if (Hit.transform.tag == "UseBlcheSecond"){
			Hit.transform.GetComponent<UseBlcheSecond>().Use();
		}
		if (Hit.transform.tag == "UseKoodSecond"){
			Hit.transform.GetComponent<UseKoodSecond>().Use();
		}
		
		//third
		if (Hit.transform.tag == "UseBlcheFirst"){
			Hit.transform.GetComponent<UseBlcheFirst>().Use();
		}
		if (Hit.transform.tag == "UseKoodFirst"){
			Hit.transform.GetComponent<UseKoodFirst>().Use();
		}
		
		if (Hit.transform.tag == "UseSawOnBill"){
			Hit.transform.GetComponent<UseSawOnBill>().Use();
		}

		if (Hit.transform.tag == "UseItemCtdLumber"){
			Hit.transform.GetComponent<UseItemCtdLumber>().Use();
		}

		
		//level4
		if (Hit.transform.tag == "UseAchrTakeBolt"){
			Hit.transform.GetComponent<UseAchrTakeBolt>().Use();
		}
		if (Hit.transform.tag == "UseItemBolt"){
			Hit.transform.GetComponent<UseItemBolt>().Use();
		}
		if (Hit.transform.tag == "UseItemBlade"){
			Hit.transform.GetComponent<UseItemBlade>().Use();
		}
		if (Hit.transform.tag == "UseItemGassoline"){
			Hit.transform.GetComponent<UseItemGassoline>().Use();
		}
		if (Hit.transform.tag == "UseItemAchar"){
			Hit.transform.GetComponent<UseItemAchar>().Use();
		}
		if (Hit.transform.tag == "UsePhoneUnCharg"){
			Hit.transform.GetComponent<UsePhoneUnCharg>().Use();
		}
		if (Hit.transform.tag == "UseWireCutter"){
			Hit.transform.GetComponent<UseWireCutter>().Use();
		}
		if (Hit.transform.tag == "UseItemSatlEmpty"){
			Hit.transform.GetComponent<UseItemSatlEmpty>().Use();
		}
		if (Hit.transform.tag == "UseItemSatlFull"){
			Hit.transform.GetComponent<UseItemSatlFull>().Use();
		}
		if (Hit.transform.tag == "UseItemRope"){
			Hit.transform.GetComponent<UseItemRope>().Use();
		}
		//level 5
		if (Hit.transform.tag == "UseItemPandol4P"){
			Hit.transform.GetComponent<UseItemPandol4P>().Use();
		}
		if (Hit.transform.tag == "UseItemThread"){
			Hit.transform.GetComponent<UseItemThread>().Use();
		}
		if (Hit.transform.tag == "UseAxe"){
			Hit.transform.GetComponent<UseAxe>().Use();
		}
		if (Hit.transform.tag == "UseItemGear3"){
			Hit.transform.GetComponent<UseItemGear3>().Use();
		}
		if (Hit.transform.tag == "UseItemGear2"){
			Hit.transform.GetComponent<UseItemGear2>().Use();
		}
		if (Hit.transform.tag == "UseItemGear1"){
			Hit.transform.GetComponent<UseItemGear1>().Use();
		}
		if (Hit.transform.tag == "UseItemIronCutter"){
			Hit.transform.GetComponent<UseItemIronCutter>().Use();
		}
		if (Hit.transform.tag == "UseItemElcTape"){
			Hit.transform.GetComponent<UseItemElcTape>().Use();
		}
		if (Hit.transform.tag == "UseBuckKey"){
			Hit.transform.GetComponent<UseBuckKey>().Use();
		}
		if (Hit.transform.tag == "UseItemPickAxe"){
			Hit.transform.GetComponent<UseItemPickAxe>().Use();
		}
		if (Hit.transform.tag == "UseMixGlassBarged"){
			Hit.transform.GetComponent<UseMixGlassBarged>().Use();
		}
		if (Hit.transform.tag == "UseItemLantern"){
			Hit.transform.GetComponent<UseItemLantern>().Use();
		}
		if (Hit.transform.tag == "UseMixStickPrched"){
			Hit.transform.GetComponent<UseMixStickPrched>().Use();
		}
		//level 6
		if (Hit.transform.tag == "UseBuckKey"){
			Hit.transform.GetComponent<UseBuckKey>().Use();
		}
		//level 7
		if (Hit.transform.tag == "MixStickPrched"){
			Hit.transform.GetComponent<MixStickPrched>().Use();
		}
		if (Hit.transform.tag == "AnimBtn"){
			Hit.transform.GetComponent<AnimBtn>().Play();
		}
	}
	//PlayerInItemChekerV2
	private void OnTriggerEnter2D(Collider2D other) {
		// Reaching the clicked object's collider, matched by name, stops the walk, marks the
		// player as inside it, runs the interaction and plays LOOKING. Objects with other tags
		// wait for a second click, which Update handles through its re-click path.
		if (other.name == ObjectName){
			if (!Hit || Hit.transform.tag == "Item"){
				PlayerInItem = true;
				Move = false;
				SndDialog();
				_Animator.Play("LOOKING");
			}
		}
	}
	//PlayerInItemChekerV2
	private void OnTriggerStay2D(Collider2D other) {
		// Keeping PlayerInItem set while standing inside the remembered object is what lets a
		// re-click in Update dispatch its interaction.
		if (other.name == ObjectName){
			PlayerInItem = true;
		}
	}

    private void OnCollisionEnter2D(Collision2D other) {
		// A Bear-tagged body shows DeadMenuBear; Wall and NoMoveTorchCraft bodies end the current
		// walk.
		if (other.gameObject.tag == "Bear"){
			DeadMenuBear.SetActive(true);
		}
		if (other.gameObject.tag == "NoMoveTorchCraft"){
			Move = false;
		}
		if(other.gameObject.tag == "Wall")
        {
			Move = false;
		}
	}
	// Update_Player_No_Move
	void Update_Player_No_Move () {
		// Runs every frame while blocked. Replaying IDLE keeps the character standing, and Update
		// overwrites the zeroed speeds as soon as it takes the movement branch again.
		Speed = 0;
		RUNINGSpeed = 0;
		_PlayerAnim.Play ("IDLE");
	}
	// Update_Player_Move
	void Update_Player_Move () {
		// Restores walking and running speeds and clears DontMove, with Move already set.
		Move = true;
		DontMove = false;
		Speed = 3;
		RUNINGSpeed = 4.5f;
		_PlayerAnim.Play ("IDLE");
	}
}
