/*
 * Turns a distance limit between this object and a truck into a game-over state, and handles
 * clicks on the restart and back-to-menu objects. On each mouse release, Update casts a ray from
 * the main camera and compares the collider it hits with the restart objects. It then reloads the
 * scene whose number equals Menu_global.Level1_status_game, from 1 to 40. After the click checks,
 * Update applies the effects of the shared static flag pause_game_over, and last it measures the
 * distance to the truck. A game over detected at the end of one frame is therefore applied by the
 * flag block on the next frame.
 */
using UnityEngine;

/// <summary>
/// Attached to the object whose transform.position is measured against truck; per the comment near
/// the end of Update this is the cargo.
/// </summary>
public class gruzdistance : MonoBehaviour {
	/// <summary>
	/// Shared by every raycast in Update, and each successful Physics.Raycast overwrites it, so
	/// each block's test reads the hit from its own cast just above it.
	/// </summary>
	public RaycastHit hit;
	/// <summary>
	/// Reference point for the distance check at the end of Update; while it is unassigned or
	/// destroyed that check is skipped, so this component never sets game over.
	/// </summary>
	public Transform truck;
	public bool canControl = true;
	/// <summary>
	/// Static, so other scripts can read it and it keeps its value across scene loads; 0 means
	/// normal play and 1 means game over. Start and every restart block set it back to 0.
	/// </summary>
	public static int pause_game_over;
	/// <summary>
	/// A click on either this object or restart_object_finish restarts the current level, because
	/// both are tested in the same condition of each level block.
	/// </summary>
	public GameObject restart_object;
	public GameObject restart_object_finish;
	public GameObject restart_object_image;
	/// <summary>
	/// A click on this object loads the "menu" scene, whatever the current level number is.
	/// </summary>
	public GameObject restart_obackmenu;
	/// <summary>
	/// Deactivated every frame while pause_game_over is 1.
	/// </summary>
	public GameObject MOBILE_GUI;
	public GameObject TRUCK_ACTIVE;
	public GameObject truck_hide;
	private GameObject _GameManager;
	public GameObject GUIMOBILE;
	public GameObject FINISH_LEVEL_OBJECT;
	public GameObject Object_Col;
	public GameObject TRUCK_COLLIDER;
	/// <summary>
	/// Hidden every frame while pause_game_over is 0 and shown every frame while it is 1; each
	/// restart block also hides it just before loading.
	/// </summary>
	public GameObject BUTTON_GM_ACTIVE;
	/// <summary>
	/// Static; Update sets it false while pause_game_over is 1, and only Start sets it back to
	/// true.
	/// </summary>
	public static bool Car_control = true;
	/// <summary>
	/// Set to 0 in Start, then held at or below 0.5 by the clamp in Update.
	/// </summary>
	public float timer;
	/// <summary>
	/// Its AudioSource component is disabled while the game-over state is applied.
	/// </summary>
	public GameObject Music_level001;
	public AudioClip Music_GAME_OVER_LEVEL;
	public Transform camera_ent;


	/// <summary>
	/// Only reset to 0 in Start within this class.
	/// </summary>
	public static int Play_sounds_GM;

	// Use this for initialization
	void Start () {
		// Static fields outlive a scene load, so these resets stop values left over from an
		// earlier run of a level from carrying into a freshly started one.
		pause_game_over = 0;
		// Clears the level-finish flag held in Finish along with this class's own flags.
		Finish.Finish_LEVEL = 0;
		Car_control = true;
		Play_sounds_GM = 0;
		timer = 0f;
	}
	
	// Update is called once per frame
	void Update () {
		// Logs the game-over flag once per frame.
		print ("pause_game_over " + pause_game_over);

		// GetMouseButtonUp(0) is true only in the frame where the left button is released, so one
		// click can trigger at most one restart.
		if(Input.GetMouseButtonUp(0)) {	
				// The ray runs from the main camera through the cursor position. Physics.Raycast
				// with no length or mask finds the nearest collider on the default raycast layers
				// along an unbounded ray.
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast(ray, out hit))
				{
				// & binds tighter than |, so this reads as (restart_object hit and level 1) or
				// (restart_object_finish hit and level 1). Both are non-short-circuit boolean
				// operators, so every comparison is evaluated.
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 1 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 1) {
						// Clears the game-over and pause flags before the load, so the reloaded
						// scene starts neither in game over nor paused.
						pause_game_over = 0;
						GAME_PAUSED.PAUSED_GAME = 0;
						BUTTON_GM_ACTIVE.SetActive (false);
						// The literal scene name "level1" pairs with the number 1 tested above;
						// each block below pairs number n with scene "leveln" in the same way.
						Application.LoadLevel ("level1");
						// Writes the same number back, so Menu_global.Level1_status_game still
						// names the level that was just reloaded.
						Menu_global.Level1_status_game = 1;
						print ("restart level 1" + Menu_global.Level1_status_game);
				}
			}
		}	



// LEVEL2

		if(Input.GetMouseButtonUp(0)) {	
			// Each level block repeats the mouse check and raycast on its own, so one click casts
			// 41 rays in a single frame: 40 for the levels and one for the menu. Only the block
			// whose number equals Menu_global.Level1_status_game can act.
			Ray ray2 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray2, out hit))
			{
				// Example: with Level1_status_game at 2, a click on restart_object fails the
				// number test in every other block and reloads "level2" here.
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 2 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 2) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level2");
					Menu_global.Level1_status_game = 2;
					print ("restart level 2" + Menu_global.Level1_status_game);
				}
			}
		}	

//LEVEL3
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray3 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray3, out hit))
			{
				// A level number outside 1 to 40, including 0, matches no block, so restart clicks
				// then do nothing while the menu click below still works.
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 3 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 3) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level3");
					Menu_global.Level1_status_game = 3;
					print ("restart level 3" + Menu_global.Level1_status_game);
				}
			}
		}		
		//level4
		
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray4 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray4, out hit))
			{
				// The writes to GAME_PAUSED.PAUSED_GAME and BUTTON_GM_ACTIVE come before the load
				// call, so they act on the shared static and on the button of the scene being
				// left.
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 4 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 4) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level4");
					Menu_global.Level1_status_game = 4;
					print ("restart level 4" + Menu_global.Level1_status_game);
				}
			}
		}	
		//level5
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray5 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray5, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 5 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 5) {
					// If the click hits nothing, the Raycast call returns false and the condition
					// is skipped, so a stale hit from an earlier frame is never tested here.
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level5");
					Menu_global.Level1_status_game = 5;
					print ("restart level 5" + Menu_global.Level1_status_game);
				}
			}
		}	
		//level6
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray6 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray6, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 6 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 6) {
					// Number 6 maps to scene "level6"; the scene name is a string literal, so
					// renaming a scene means editing it in the matching block.
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level6");
					Menu_global.Level1_status_game = 6;
					print ("restart level 6" + Menu_global.Level1_status_game);
				}
			}
		}			
		//level7
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray7 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray7, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 7 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 7) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level7");
					Menu_global.Level1_status_game = 7;
					print ("restart level 7" + Menu_global.Level1_status_game);
				}
			}
		}			
		//level8
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray8 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray8, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 8 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 8) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					// Only the active-state of the game-over button is changed here; MOBILE_GUI
					// and the music, which the game-over state switched off, are left as they are
					// before the scene loads.
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level8");
					Menu_global.Level1_status_game = 8;
					print ("restart level 8" + Menu_global.Level1_status_game);
				}
			}
		}			
		//level9
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray9 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray9, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 9 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 9) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level9");
					Menu_global.Level1_status_game = 9;
					print ("restart level 9" + Menu_global.Level1_status_game);
				}
			}
		}			

		//level10
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray10 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray10, out hit))
			{
				// Two-digit levels follow the same rule: number 10 maps to the literal "level10".
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 10 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 10) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level10");
					Menu_global.Level1_status_game = 10;
					print ("restart level 10" + Menu_global.Level1_status_game);
				}
			}
		}			

		//level11
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray11 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray11, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 11 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 11) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level11");
					Menu_global.Level1_status_game = 11;
					print ("restart level 11" + Menu_global.Level1_status_game);
				}
			}
		}				

		//level12
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray12 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray12, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 12 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 12) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level12");
					Menu_global.Level1_status_game = 12;
					print ("restart level 12" + Menu_global.Level1_status_game);
				}
			}
		}					
		
		//level13
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray13 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray13, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 13 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 13) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level13");
					Menu_global.Level1_status_game = 13;
					print ("restart level 13" + Menu_global.Level1_status_game);
				}
			}
		}				
		
		//level14
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray14 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray14, out hit))
			{
				// Example: with Level1_status_game at 14, clicking restart_object_finish reloads
				// "level14"; the same click in the other 39 level blocks fails the number test.
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 14 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 14) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level14");
					Menu_global.Level1_status_game = 14;
					print ("restart level 14" + Menu_global.Level1_status_game);
				}
			}
		}					
		
		//level15
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray15 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray15, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 15 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 15) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level15");
					Menu_global.Level1_status_game = 15;
					print ("restart level 15" + Menu_global.Level1_status_game);
				}
			}
		}					
		
		//level16
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray16 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray16, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 16 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 16) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level16");
					Menu_global.Level1_status_game = 16;
					print ("restart level 16" + Menu_global.Level1_status_game);
				}
			}
		}
		
		//level17
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray17 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray17, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 17 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 17) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level17");
					Menu_global.Level1_status_game = 17;
					print ("restart level 17" + Menu_global.Level1_status_game);
				}
			}
		}			
		
		//level18
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray18 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray18, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 18 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 18) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level18");
					Menu_global.Level1_status_game = 18;
					print ("restart level 18" + Menu_global.Level1_status_game);
				}
			}
		}			
		
		//level19
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray19 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray19, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 19 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 19) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level19");
					Menu_global.Level1_status_game = 19;
					print ("restart level 19" + Menu_global.Level1_status_game);
				}
			}
		}			
		
		//level20-----------------------------------
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray20 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray20, out hit))
			{
				// Blocks from 20 to 40 keep the same layout, and the comparison value, scene name
				// and stored number must all change together.
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 20 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 20) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level20");
					Menu_global.Level1_status_game = 20;
					print ("restart level 20" + Menu_global.Level1_status_game);
				}
			}
		}			
		
		//level21
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray21 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray21, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 21 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 21) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level21");
					Menu_global.Level1_status_game = 21;
					print ("restart level 21" + Menu_global.Level1_status_game);
				}
			}
		}			
		
		//level22
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray22 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray22, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 22 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 22) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level22");
					Menu_global.Level1_status_game = 22;
					print ("restart level 22" + Menu_global.Level1_status_game);
				}
			}
		}			
		
		//level23
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray23 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray23, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 23 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 23) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level23");
					Menu_global.Level1_status_game = 23;
					print ("restart level 23" + Menu_global.Level1_status_game);
				}
			}
		}			

		//level24
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray24 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray24, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 24 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 24) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level24");
					Menu_global.Level1_status_game = 24;
					print ("restart level 24" + Menu_global.Level1_status_game);
				}
			}
		}	
		
		//level25
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray25 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray25, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 25 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 25) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level25");
					Menu_global.Level1_status_game = 25;
					print ("restart level 25" + Menu_global.Level1_status_game);
				}
			}
		}			
		
		//level26
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray26 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray26, out hit))
			{
				// As in every block, pause_game_over goes to 0 here, so the next Update hides
				// BUTTON_GM_ACTIVE if this scene still runs a frame.
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 26 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 26) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level26");
					Menu_global.Level1_status_game = 26;
					print ("restart level 26" + Menu_global.Level1_status_game);
				}
			}
		}			

		//level27
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray27 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray27, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 27 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 27) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level27");
					Menu_global.Level1_status_game = 27;
					print ("restart level 27" + Menu_global.Level1_status_game);
				}
			}
		}			

		//level28
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray28 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray28, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 28 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 28) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level28");
					Menu_global.Level1_status_game = 28;
					print ("restart level 28" + Menu_global.Level1_status_game);
				}
			}
		}

		
		//level29
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray29 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray29, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 29 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 29) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level29");
					Menu_global.Level1_status_game = 29;
					print ("restart level 29" + Menu_global.Level1_status_game);
				}
			}
		}			

		//level30
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray30 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray30, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 30 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 30) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level30");
					Menu_global.Level1_status_game = 30;
					print ("restart level 30" + Menu_global.Level1_status_game);
				}
			}
		}		

		//level31
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray31 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray31, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 31 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 31) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level31");
					Menu_global.Level1_status_game = 31;
					print ("restart level 31" + Menu_global.Level1_status_game);
				}
			}
		}			

		//level32
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray32 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray32, out hit))
			{
				// Level 32 restarts through either restart object, exactly as the earlier blocks
				// do.
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 32 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 32) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level32");
					Menu_global.Level1_status_game = 32;
					print ("restart level 32" + Menu_global.Level1_status_game);
				}
			}
		}		

		//level33
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray33 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray33, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 33 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 33) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level33");
					Menu_global.Level1_status_game = 33;
					print ("restart level 33" + Menu_global.Level1_status_game);
				}
			}
		}			

		//level34
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray34 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray34, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 34 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 34) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level34");
					Menu_global.Level1_status_game = 34;
					print ("restart level 34" + Menu_global.Level1_status_game);
				}
			}
		}			

		//level35
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray35 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray35, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 35 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 35) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level35");
					Menu_global.Level1_status_game = 35;
					print ("restart level 35" + Menu_global.Level1_status_game);
				}
			}
		}			

		//level36
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray36 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray36, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 36 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 36) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level36");
					Menu_global.Level1_status_game = 36;
					print ("restart level 36" + Menu_global.Level1_status_game);
				}
			}
		}					
		
		//level37
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray37 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray37, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 37 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 37) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level37");
					Menu_global.Level1_status_game = 37;
					print ("restart level 37" + Menu_global.Level1_status_game);
				}
			}
		}			

		//level38
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray38 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray38, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 38 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 38) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level38");
					Menu_global.Level1_status_game = 38;
					print ("restart level 38" + Menu_global.Level1_status_game);
				}
			}
		}		

		//level39
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray39 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray39, out hit))
			{
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 39 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 39) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level39");
					Menu_global.Level1_status_game = 39;
					print ("restart level 39" + Menu_global.Level1_status_game);
				}
			}
		}			

		//level40
		if(Input.GetMouseButtonUp(0)) {	
			Ray ray40 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray40, out hit))
			{
				// 40 is the highest number handled; a value of 41 or more reaches no restart
				// block.
				if (hit.collider.gameObject == restart_object & Menu_global.Level1_status_game == 40 | hit.collider.gameObject == restart_object_finish & Menu_global.Level1_status_game == 40) {
					pause_game_over = 0;
					GAME_PAUSED.PAUSED_GAME = 0;
					BUTTON_GM_ACTIVE.SetActive (false);
					Application.LoadLevel ("level40");
					Menu_global.Level1_status_game = 40;
					print ("restart level 40" + Menu_global.Level1_status_game);
				}
			}
		}			

		
		
		//RESTART LEVEL 
// to menu-----------------------------------------------------
		if (Input.GetMouseButtonUp(0)) {
			Ray ray101 = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray101, out hit)) {
				// Compares only the hit object. Unlike the restart blocks, it leaves
				// pause_game_over, GAME_PAUSED.PAUSED_GAME and Menu_global.Level1_status_game
				// unchanged.
				if (hit.collider.gameObject == restart_obackmenu) {
					// Static flags such as pause_game_over and Car_control keep their current
					// values into the menu scene.
					Application.LoadLevel ("menu");
					print ("back to menu" + restart_obackmenu);
				}
			}
		}	
//END-----------------------------------------------------------
//-------------------------------------------------------------------------------------------------------------------------------
//				END RESTART MOUSE CONTROL PC
//-------------------------------------------------------------------------------------------------------------------------------
		if (pause_game_over == 0) {
			// Runs after the click blocks in the same frame, so a restart that reset the flag to 0
			// hides the button at once.
			BUTTON_GM_ACTIVE.SetActive (false);
		} 
		if (pause_game_over == 1) {
			// These effects are applied again on every frame while the flag is 1, so car control,
			// the music source, the pause flag and MOBILE_GUI stay in the game-over state until a
			// restart or Start resets the flag.
			Car_control = false;
			Music_level001.GetComponent<AudioSource>().enabled = false;
			BUTTON_GM_ACTIVE.SetActive (true);
			// Keeps the pause flag at 0 while the game-over button is shown, so the pause and
			// game-over states are not active together.
			GAME_PAUSED.PAUSED_GAME = 0;
			MOBILE_GUI.SetActive (false);
		}
		// Any value above 0.5 goes back to 0: 0.6 becomes 0, while exactly 0.5 is kept.
		if (timer > 0.5f) {
			timer = 0.0f;
		}
		if (timer == 0) {
			timer = 0.0f;
		}
//-------------------------------- game over menu if cargo distance from truck > 9 meters while driving
		if (truck) {
			// Straight-line distance in world units. Example: truck at (0,0,0) and this object at
			// (6,0,8) gives 10.
			float distance = Vector3.Distance (truck.position, transform.position);
			// Both parts must hold, and Speed must be strictly positive. In the example above, 10
			// > 9 sets game over if Speed is 3, but not if it is 0 or negative.
			if (distance > 9 & CarControllerV2.Speed > 0.0f) {
				// The effects of the flag are applied by the block above on the next frame's
				// Update; while the object stays too far and the truck keeps moving, the flag is
				// set again each frame.
				pause_game_over = 1;
				return;
			}
		}
//-----------------------------------------------------------------
	}
}
