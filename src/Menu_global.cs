/*
 * Runs a main menu for a game with forty levels. Unlock flags, star counts and four settings are
 * read from PlayerPrefs into static ints. The player can change those settings, move between
 * panels, and load an unlocked level scene by name. Update does its work in a fixed order each
 * frame: the reset check, then the settings rows (each shows the current value, then applies plus
 * or minus clicks, then clamps), the star sprites, the navigation buttons, the level buttons, the
 * panel visibility blocks and finally the quit button. Because of that order, a navigation click
 * changes the panels on the same frame, while a settings click shows on the next one.
 */
using UnityEngine;

/// <summary>
/// Main menu controller. Each button is a GameObject with a collider, hit by a ray from Camera.main
/// when the left mouse button is released. Screens switch by setting integer flags, which blocks
/// near the end of Update turn into panel visibility. Progress and settings live in PlayerPrefs and
/// in static fields that Start reads, and reads again after a reset.
/// </summary>
public class Menu_global : MonoBehaviour {
/// <summary>
/// Holds the result of every raycast in Update, so each button check overwrites it. It is only read
/// after a Physics.Raycast call that returned true, because &amp;&amp; stops at a miss. A ray that
/// hits nothing is therefore never compared with a button.
/// </summary>
private RaycastHit hit;

/// <summary>
/// Button objects are matched by reference against hit.collider.gameObject, so each one needs its
/// own collider to be clickable. A field left unassigned in the inspector compares unequal to the
/// hit object, so its handler does not run.
/// </summary>
public GameObject start_game;
public GameObject exit_to_menu;
public GameObject back_to_menu;
public GameObject back_to_menu_sesons;
public GameObject SESON1_button;
public GameObject SESON2_button;

/// <summary>
/// levelload1 to levelload40 serve two roles. As buttons, a click loads scene "levelN" when
/// LevelN_status is 0. As sprites, the start_game handler swaps the SpriteRenderer sprite of levels
/// 2 to 40 between the open and locked images.
/// </summary>
public GameObject levelload1;
public GameObject levelload2;
public GameObject levelload3;
public GameObject levelload4;
public GameObject levelload5;
public GameObject levelload6;
public GameObject levelload7;
public GameObject levelload8;
public GameObject levelload9;
public GameObject levelload10;
public GameObject levelload11;
public GameObject levelload12;
public GameObject levelload13;
public GameObject levelload14;
public GameObject levelload15;
public GameObject levelload16;
public GameObject levelload17;
public GameObject levelload18;
public GameObject levelload19;
public GameObject levelload20;
public GameObject levelload21;
public GameObject levelload22;
public GameObject levelload23;
public GameObject levelload24;
public GameObject levelload25;
public GameObject levelload26;
public GameObject levelload27;
public GameObject levelload28;
public GameObject levelload29;
public GameObject levelload30;
public GameObject levelload31;
public GameObject levelload32;
public GameObject levelload33;
public GameObject levelload34;
public GameObject levelload35;
public GameObject levelload36;
public GameObject levelload37;
public GameObject levelload38;
public GameObject levelload39;
public GameObject levelload40;


/// <summary>
/// Screen flags use 1 for "show this panel" and 0 for "hide it". Several flags can be 1 at the same
/// time. The visibility blocks at the end of Update then each turn on their own panel and turn off
/// all the others, so the block that runs last decides what is shown. Because these fields are
/// public, Unity serializes them, and a value set in the inspector replaces the initializer of 1 on
/// GAME_START_SCREEN.
/// </summary>
public int GAME_START_SCREEN = 1;
public int GAME_OPTIONS_SCREEN;
public int GAME_SELECT_LEVELS_SCREEN;
public int GAME_SELECT_LEVELS_SCREEN2;
public int GAME_SELECT_LEVELS_SCREEN3_ZIMA;
public int GAME_SELECT_LEVELS_SCREEN4_ZIMA;
public int GAME_SELECT_SESONS_SCREEN;
/// <summary>
/// Each visibility block sets the same eight panel objects: these three, the three
/// GAME_SELECT_LEVELS_SP objects, BUTTONS_ALL_GAME_MODES and ALL_SETTINGS_BUTTONS_SHOWHIDE. Exactly
/// one of the eight is set active. When no flag is 1, no block runs and the panels keep whatever
/// state they had.
/// </summary>
public GameObject GAME_START_SCREEN_EMPTY;
public GameObject GAME_SELECT_LEVELS_SCREEN_EMPTY;
public GameObject GAME_SELECT_SESONS_EMPTY;

/// <summary>
/// Second page of the first season's level list, shown while GAME_SELECT_LEVELS_SCREEN2 is 1.
/// next_sel_levels opens it and back_to_select_level1 returns to the first page.
/// </summary>
public GameObject GAME_SELECT_LEVELS_SP2;
public GameObject back_to_select_level1;
public GameObject next_sel_levels;

/// <summary>
/// First winter page, shown while GAME_SELECT_LEVELS_SCREEN3_ZIMA is 1. It opens from SESON2_button
/// or from back_to_select_zima_0_10 on the next page. back_to_select_level_z leads back to the
/// season screen.
/// </summary>
public GameObject GAME_SELECT_LEVELS_SP3;
public GameObject back_to_select_level_z;
public GameObject next_sel_levels_z;

/// <summary>
/// Second winter page, shown while GAME_SELECT_LEVELS_SCREEN4_ZIMA is 1. The click handler on
/// next_sel_levels_z2 opens it, and back_to_select_zima_0_10 returns to the first winter page.
/// </summary>
public GameObject GAME_SELECT_LEVELS_SP4;
public GameObject back_to_select_level_z2;
public GameObject next_sel_levels_z2;
public GameObject back_to_select_zima_0_10;


// game mode
public int GAME_SELECT_MODE_GAME_SCREEN;
/// <summary>
/// BUTTONS_ALL_GAME_MODES is shown while GAME_SELECT_MODE_GAME_SCREEN is 1, a flag set by
/// start_game and by back_to_menu_sesons. In the handlers below, Button_Parking_MODE leads on to
/// the season screen and back_to_StartScreen returns to the start panel.
/// </summary>
public GameObject BUTTONS_ALL_GAME_MODES;
public GameObject Button_Free_MODE;
public GameObject Button_Parking_MODE;
public GameObject Button_Mine_MODE;
public GameObject back_to_StartScreen;
// статусы уровней


public static int Level1_status;
/// <summary>
/// The level status fields use 0 for unlocked and 1 for locked. That is the rule both the sprite
/// swap and the load condition apply. Being static, the fields outlive this menu's scene loads, and
/// every instance of the class shares them. Start fills them, and only level 1 defaults to
/// unlocked.
/// </summary>
public static int Level2_status;
public static int Level3_status;
public static int Level4_status;
public static int Level5_status;
public static int Level6_status;
public static int Level7_status;
public static int Level8_status;
public static int Level9_status;
public static int Level10_status;
public static int Level11_status;
public static int Level12_status;
public static int Level13_status;
public static int Level14_status;
public static int Level15_status;
public static int Level16_status;
public static int Level17_status;
public static int Level18_status;
public static int Level19_status;
public static int Level20_status;
public static int Level21_status;
public static int Level22_status;
public static int Level23_status;
public static int Level24_status;
public static int Level25_status;
public static int Level26_status;
public static int Level27_status;
public static int Level28_status;
public static int Level29_status;
public static int Level30_status;
public static int Level31_status;
public static int Level32_status;
public static int Level33_status;
public static int Level34_status;
public static int Level35_status;
public static int Level36_status;
public static int Level37_status;
public static int Level38_status;
public static int Level39_status;
public static int Level40_status;

// загрузка уровней

public Sprite texture_closed;
/// <summary>
/// Each open sprite belongs to one level. All locked levels share texture_closed. A level shows its
/// open sprite only when its status is 0 at the moment start_game is clicked.
/// </summary>
public Sprite texture_level1_open;
public Sprite texture_level2_open;
public Sprite texture_level3_open;
public Sprite texture_level4_open;
public Sprite texture_level5_open;
public Sprite texture_level6_open;
public Sprite texture_level7_open;
public Sprite texture_level8_open;
public Sprite texture_level9_open;
public Sprite texture_level10_open;
public Sprite texture_level11_open;
public Sprite texture_level12_open;
public Sprite texture_level13_open;
public Sprite texture_level14_open;
public Sprite texture_level15_open;
public Sprite texture_level16_open;
public Sprite texture_level17_open;
public Sprite texture_level18_open;
public Sprite texture_level19_open;
public Sprite texture_level20_open;
public Sprite texture_level21_open;
public Sprite texture_level22_open;
public Sprite texture_level23_open;
public Sprite texture_level24_open;
public Sprite texture_level25_open;
public Sprite texture_level26_open;
public Sprite texture_level27_open;
public Sprite texture_level28_open;
public Sprite texture_level29_open;
public Sprite texture_level30_open;
public Sprite texture_level31_open;
public Sprite texture_level32_open;
public Sprite texture_level33_open;
public Sprite texture_level34_open;
public Sprite texture_level35_open;
public Sprite texture_level36_open;
public Sprite texture_level37_open;
public Sprite texture_level38_open;
public Sprite texture_level39_open;
public Sprite texture_level40_open;

/// <summary>
/// Receives the number of the level just chosen, from 1 to 40, right after its scene load is
/// requested. Since it is static, the value survives that scene change.
/// </summary>
public static int Level1_status_game;

//звезды
public GameObject star_object01;
/// <summary>
/// star_object01 to star_object40 each need a SpriteRenderer. Every frame, the star blocks in
/// Update set its sprite from the matching LevelN_status_stars, even while the panel holding it is
/// inactive.
/// </summary>
public GameObject star_object02;
public GameObject star_object03;
public GameObject star_object04;
public GameObject star_object05;
public GameObject star_object06;
public GameObject star_object07;
public GameObject star_object08;
public GameObject star_object09;
public GameObject star_object10;
public GameObject star_object11;
public GameObject star_object12;
public GameObject star_object13;
public GameObject star_object14;
public GameObject star_object15;
public GameObject star_object16;
public GameObject star_object17;
public GameObject star_object18;
public GameObject star_object19;
public GameObject star_object20;
public GameObject star_object21;
public GameObject star_object22;
public GameObject star_object23;
public GameObject star_object24;
public GameObject star_object25;
public GameObject star_object26;
public GameObject star_object27;
public GameObject star_object28;
public GameObject star_object29;
public GameObject star_object30;
public GameObject star_object31;
public GameObject star_object32;
public GameObject star_object33;
public GameObject star_object34;
public GameObject star_object35;
public GameObject star_object36;
public GameObject star_object37;
public GameObject star_object38;
public GameObject star_object39;
public GameObject star_object40;

/// <summary>
/// Star sprite mapping used by the star blocks: texture_star_closed for 0 stars, and texture_star01
/// to texture_star03 for 1 to 3 stars.
/// </summary>
public Sprite texture_star_closed;
public Sprite texture_star01;
public Sprite texture_star02;
public Sprite texture_star03;

/// <summary>
/// Stars for each level, 0 to 3. They are read in Start from "LevelN_star_0".
/// </summary>
public static int Level1_status_stars;
public static int Level2_status_stars;
public static int Level3_status_stars;
public static int Level4_status_stars;
public static int Level5_status_stars;
public static int Level6_status_stars;
public static int Level7_status_stars;
public static int Level8_status_stars;
public static int Level9_status_stars;
public static int Level10_status_stars;
public static int Level11_status_stars;
public static int Level12_status_stars;
public static int Level13_status_stars;
public static int Level14_status_stars;
public static int Level15_status_stars;
public static int Level16_status_stars;
public static int Level17_status_stars;
public static int Level18_status_stars;
public static int Level19_status_stars;
public static int Level20_status_stars;
public static int Level21_status_stars;
public static int Level22_status_stars;
public static int Level23_status_stars;
public static int Level24_status_stars;
public static int Level25_status_stars;
public static int Level26_status_stars;
public static int Level27_status_stars;
public static int Level28_status_stars;
public static int Level29_status_stars;
public static int Level30_status_stars;
public static int Level31_status_stars;
public static int Level32_status_stars;
public static int Level33_status_stars;
public static int Level34_status_stars;
public static int Level35_status_stars;
public static int Level36_status_stars;
public static int Level37_status_stars;
public static int Level38_status_stars;
public static int Level39_status_stars;
public static int Level40_status_stars;
/// <summary>
/// Loaded in Start from "ALL_STARS_LEVEL_GAME", with 1 returned when the key has never been
/// written.
/// </summary>
public static int ALL_STARS_LEVEL;

// settings ======================
public int SETTINGS_SCREENS;
//control
public static int Color_corection_eff;
/// <summary>
/// The two effect switches are kept at 0 or 1 by the clamps in Update. Quality_graphics is kept
/// between 0 and 2. Each is stored in PlayerPrefs so it is reloaded on the next Start.
/// </summary>
public static int Fast_bloom_eff;
public static int Quality_graphics;

/// <summary>
/// Settings_button opens the settings panel by setting SETTINGS_SCREENS to 1. Back_Settings_button
/// closes it and returns to the start panel.
/// </summary>
public GameObject Back_Settings_button;
public GameObject Settings_button;
public GameObject ALL_SETTINGS_BUTTONS_SHOWHIDE;

/// <summary>
/// Car control choice: 0 shows Control_mode_arrows and 1 shows Control_mode_wheel. It is stored
/// under "Control_carsss" and clamped to 0 or 1 every frame.
/// </summary>
public static int Control_car_1;

/// <summary>
/// Exactly one of these three objects is active for each quality value: 0 shows low_quality_set, 1
/// shows medium_quality_set and 2 shows High_quality_set.
/// </summary>
public GameObject low_quality_set;
public GameObject medium_quality_set;
public GameObject High_quality_set;
/// <summary>
/// Clicking these steps Quality_graphics up or down by one. PlayerPrefs is written by the display
/// block on the following frame, not by the click itself.
/// </summary>
public GameObject quality_button_plus;
public GameObject quality_button_minus;

public GameObject Control_mode_arrows;
public GameObject Control_mode_wheel;
/// <summary>
/// Clicking these raises or lowers Control_car_1, and each click also writes the fixed end value (1
/// for plus, 0 for minus) to PlayerPrefs.
/// </summary>
public GameObject Control_button_plus;
public GameObject Control_button_minus;

// Color_corection_eff button

public GameObject Color_EFF_button_plus;
/// <summary>
/// The color-correction row works the same way as the control row: value 1 shows Color_EFF_ON,
/// value 0 shows Color_EFF_OFF, and plus or minus write 1 or 0 to "EFEECTS_COLOR_CORRECTION".
/// </summary>
public GameObject Color_EFF_button_minus;
public GameObject Color_EFF_ON;
public GameObject Color_EFF_OFF;

// Fast_bloom_eff 

public GameObject Blomm_EFF_ON;
/// <summary>
/// Bloom row: value 1 shows Blomm_EFF_ON and value 0 shows Blomm_EFF_OFF. The buttons write 1 or 0
/// to "EFEECTS_FAST_BLOOMS".
/// </summary>
public GameObject Blomm_EFF_OFF;
public GameObject BLOOM_EFF_button_plus;
public GameObject BLOOM_EFF_button_minus;

// music

public GameObject MUSIC_ON;
/// <summary>
/// Music row: value 1 shows MUSIC_ON and value 0 shows MUSIC_OFF. The buttons write 1 or 0 to
/// "Music_ON_OFF".
/// </summary>
public GameObject MUSIC_OFF;
public GameObject MUSIC_button_plus;
public GameObject MUSIC_button_minus;

/// <summary>
/// Stored music switch, 0 or 1 after clamping. It is reloaded by Start and written to 0 by the
/// reset.
/// </summary>
public static int Music_ON_OFF;
// reset game
public GameObject RESET_GAME_BUTTON;
/// <summary>
/// Clip played on most button clicks, at the position of the camera Transform below.
/// </summary>
public AudioClip Click_sound;
/// <summary>
/// Only the position of this Transform is used, as the point where the click sound is played.
/// </summary>
public Transform camera;



/// <summary>
/// AudioSource.PlayClipAtPoint creates a temporary audio source at the given point and removes it
/// once the clip ends, so clicks that overlap each get their own sound. The Vector3 is built from
/// the three components of camera's position, which gives the same point as camera.position. Both
/// Click_sound and camera must be assigned before any click.
/// </summary>
void PlaySound_click_button()
{
	 AudioSource.PlayClipAtPoint(Click_sound, new Vector3 (camera.transform.position.x, camera.transform.position.y, camera.transform.position.z));
}
/// <summary>
/// Called by Unity once when the component starts, and called again as an ordinary method by the
/// reset handler in Update. Either way it reloads every static field from PlayerPrefs and clears a
/// few flags, so it must run after PlayerPrefs holds the values wanted.
/// </summary>
void Start ()
	{

		// These two static fields belong to other classes and are zeroed on every Start, both when
		// the menu opens and after a reset.
		Finish.Finish_LEVEL = 0;
		MODE_CAMERA_truck_parking.CAMERA_MODE1 = 0;
	
		// GetInt(key, default) returns the default only when the key is missing; a stored value,
		// even 0, is returned as is. On a fresh install this gives Level1_status 0 (open) and
		// Level2_status to Level40_status 1 (locked). Once the reset has run, the written keys
		// give the same result.
		ALL_STARS_LEVEL = PlayerPrefs.GetInt ("ALL_STARS_LEVEL_GAME", 1);
		Level1_status = PlayerPrefs.GetInt ("Level1", 0);
		Level2_status = PlayerPrefs.GetInt ("Level2", 1);
		Level3_status = PlayerPrefs.GetInt ("Level3", 1);
		Level4_status = PlayerPrefs.GetInt ("Level4", 1);
		Level5_status = PlayerPrefs.GetInt ("Level5", 1);
		Level6_status = PlayerPrefs.GetInt ("Level6", 1);
		Level7_status = PlayerPrefs.GetInt ("Level7", 1);
		Level8_status = PlayerPrefs.GetInt ("Level8", 1);
		Level9_status = PlayerPrefs.GetInt ("Level9", 1);
		Level10_status = PlayerPrefs.GetInt ("Level10", 1);
		Level11_status = PlayerPrefs.GetInt ("Level11", 1);
		Level12_status = PlayerPrefs.GetInt ("Level12", 1);
		Level13_status = PlayerPrefs.GetInt ("Level13", 1);
		Level14_status = PlayerPrefs.GetInt ("Level14", 1);
		Level15_status = PlayerPrefs.GetInt ("Level15", 1);
		Level16_status = PlayerPrefs.GetInt ("Level16", 1);
		Level17_status = PlayerPrefs.GetInt ("Level17", 1);
		Level18_status = PlayerPrefs.GetInt ("Level18", 1);
		Level19_status = PlayerPrefs.GetInt ("Level19", 1);
		Level20_status = PlayerPrefs.GetInt ("Level20", 1);
		Level21_status = PlayerPrefs.GetInt ("Level21", 1);
		Level22_status = PlayerPrefs.GetInt ("Level22", 1);
		Level23_status = PlayerPrefs.GetInt ("Level23", 1);
		Level24_status = PlayerPrefs.GetInt ("Level24", 1);
		Level25_status = PlayerPrefs.GetInt ("Level25", 1);
		Level26_status = PlayerPrefs.GetInt ("Level26", 1);
		Level27_status = PlayerPrefs.GetInt ("Level27", 1);
		Level28_status = PlayerPrefs.GetInt ("Level28", 1);
		Level29_status = PlayerPrefs.GetInt ("Level29", 1);
		Level30_status = PlayerPrefs.GetInt ("Level30", 1);
		Level31_status = PlayerPrefs.GetInt ("Level31", 1);
		Level32_status = PlayerPrefs.GetInt ("Level32", 1);
		Level33_status = PlayerPrefs.GetInt ("Level33", 1);
		Level34_status = PlayerPrefs.GetInt ("Level34", 1);
		Level35_status = PlayerPrefs.GetInt ("Level35", 1);
		Level36_status = PlayerPrefs.GetInt ("Level36", 1);
		Level37_status = PlayerPrefs.GetInt ("Level37", 1);
		Level38_status = PlayerPrefs.GetInt ("Level38", 1);
		Level39_status = PlayerPrefs.GetInt ("Level39", 1);
		Level40_status = PlayerPrefs.GetInt ("Level40", 1);
		
		
		
		
		
		// Only these two screen flags are cleared here. The others keep their values, so a reset
		// clicked while SETTINGS_SCREENS is 1 leaves it at 1 and the settings panel stays shown.
		GAME_SELECT_LEVELS_SCREEN = 0;
		GAME_SELECT_SESONS_SCREEN = 0;
		
		// star level
		// main menu
		Level1_status_stars = PlayerPrefs.GetInt ("Level1_star_0");
		// Star keys are read without a default, so a missing key gives 0, which the star blocks
		// show as texture_star_closed. Values are not clamped: a stored value outside 0 to 3
		// matches no star block, and that star object keeps its current sprite.
		Level2_status_stars = PlayerPrefs.GetInt ("Level2_star_0");
		Level3_status_stars = PlayerPrefs.GetInt ("Level3_star_0");
		Level4_status_stars = PlayerPrefs.GetInt ("Level4_star_0");
		Level5_status_stars = PlayerPrefs.GetInt ("Level5_star_0");
		Level6_status_stars = PlayerPrefs.GetInt ("Level6_star_0");
		Level7_status_stars = PlayerPrefs.GetInt ("Level7_star_0");
		Level8_status_stars = PlayerPrefs.GetInt ("Level8_star_0");
		Level9_status_stars = PlayerPrefs.GetInt ("Level9_star_0");
		Level10_status_stars = PlayerPrefs.GetInt ("Level10_star_0");
		Level11_status_stars = PlayerPrefs.GetInt ("Level11_star_0");
		Level12_status_stars = PlayerPrefs.GetInt ("Level12_star_0");
		Level13_status_stars = PlayerPrefs.GetInt ("Level13_star_0");
		Level14_status_stars = PlayerPrefs.GetInt ("Level14_star_0");
		Level15_status_stars = PlayerPrefs.GetInt ("Level15_star_0");
		Level16_status_stars = PlayerPrefs.GetInt ("Level16_star_0");
		Level17_status_stars = PlayerPrefs.GetInt ("Level17_star_0");
		Level18_status_stars = PlayerPrefs.GetInt ("Level18_star_0");
		Level19_status_stars = PlayerPrefs.GetInt ("Level19_star_0");
		Level20_status_stars = PlayerPrefs.GetInt ("Level20_star_0");
		Level21_status_stars = PlayerPrefs.GetInt ("Level21_star_0");
		Level22_status_stars = PlayerPrefs.GetInt ("Level22_star_0");
		Level23_status_stars = PlayerPrefs.GetInt ("Level23_star_0");
		Level24_status_stars = PlayerPrefs.GetInt ("Level24_star_0");
		Level25_status_stars = PlayerPrefs.GetInt ("Level25_star_0");
		Level26_status_stars = PlayerPrefs.GetInt ("Level26_star_0");
		Level27_status_stars = PlayerPrefs.GetInt ("Level27_star_0");
		Level28_status_stars = PlayerPrefs.GetInt ("Level28_star_0");
		Level29_status_stars = PlayerPrefs.GetInt ("Level29_star_0");
		Level30_status_stars = PlayerPrefs.GetInt ("Level30_star_0");
		Level31_status_stars = PlayerPrefs.GetInt ("Level31_star_0");
		Level32_status_stars = PlayerPrefs.GetInt ("Level32_star_0");
		Level33_status_stars = PlayerPrefs.GetInt ("Level33_star_0");
		Level34_status_stars = PlayerPrefs.GetInt ("Level34_star_0");
		Level35_status_stars = PlayerPrefs.GetInt ("Level35_star_0");
		Level36_status_stars = PlayerPrefs.GetInt ("Level36_star_0");
		Level37_status_stars = PlayerPrefs.GetInt ("Level37_star_0");
		Level38_status_stars = PlayerPrefs.GetInt ("Level38_star_0");
		Level39_status_stars = PlayerPrefs.GetInt ("Level39_star_0");
		Level40_status_stars = PlayerPrefs.GetInt ("Level40_star_0");
		
		
		
	 // settings
	 
		Control_car_1 = PlayerPrefs.GetInt ("Control_carsss");
	
		// A missing settings key also gives 0. The defaults are therefore arrow control, both
		// effects off, quality index 0 and music off. The clamps in Update pull any stored value
		// outside the range back into it on the first frame.
		Color_corection_eff = PlayerPrefs.GetInt ("EFEECTS_COLOR_CORRECTION");
		Fast_bloom_eff = PlayerPrefs.GetInt ("EFEECTS_FAST_BLOOMS");
		
	
	 Quality_graphics = PlayerPrefs.GetInt ("Quality_graphicsss");

	 
	 Music_ON_OFF = PlayerPrefs.GetInt ("Music_ON_OFF");
	}

/// <summary>
/// One pass handles all menu input and display. The reset runs first, so Start has reloaded every
/// static before anything below reads it. The settings rows each show the value held at the start
/// of the frame before applying that frame's click. Panels are switched near the end, after every
/// navigation handler has set its flags. Each button runs its own GetMouseButtonUp check and
/// raycast, so one release can only trigger the handlers whose object the ray hits.
/// </summary>
void Update ()
	{
		// RESSET ALL GAME .............................
		if (Input.GetMouseButtonUp(0)){
		// The ray starts at Camera.main, which is the first enabled camera tagged MainCamera, and
		// passes through the mouse position. Physics.Raycast only hits 3D colliders, so buttons
		// need Collider components, not Collider2D. Objects on inactive panels are not hit,
		// because colliders on inactive GameObjects are left out of physics queries.
		Ray ray012 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray012, out hit) && hit.collider.gameObject == RESET_GAME_BUTTON){
			// The PlayerPrefs keys are written here, and Start then reads them back into the static
			// fields. The defaults match Start: level 1 open with 0, and every other level locked
			// with 1.
			PlayerPrefs.SetInt ("Level1", 0);
			PlayerPrefs.SetInt ("Level2", 1);
			PlayerPrefs.SetInt ("Level3", 1);
			PlayerPrefs.SetInt ("Level4", 1);
			PlayerPrefs.SetInt ("Level5", 1);
			PlayerPrefs.SetInt ("Level6", 1);
			PlayerPrefs.SetInt ("Level7", 1);
			PlayerPrefs.SetInt ("Level8", 1);
			PlayerPrefs.SetInt ("Level9", 1);
			PlayerPrefs.SetInt ("Level10", 1);
			PlayerPrefs.SetInt ("Level11", 1);
			PlayerPrefs.SetInt ("Level12", 1);
			PlayerPrefs.SetInt ("Level13", 1);
			PlayerPrefs.SetInt ("Level14", 1);
			PlayerPrefs.SetInt ("Level15", 1);
			PlayerPrefs.SetInt ("Level16", 1);
			PlayerPrefs.SetInt ("Level17", 1);
			PlayerPrefs.SetInt ("Level18", 1);
			PlayerPrefs.SetInt ("Level19", 1);
			PlayerPrefs.SetInt ("Level20", 1);
			PlayerPrefs.SetInt ("Level21", 1);
			PlayerPrefs.SetInt ("Level22", 1);
			PlayerPrefs.SetInt ("Level23", 1);
			PlayerPrefs.SetInt ("Level24", 1);
			PlayerPrefs.SetInt ("Level25", 1);
			PlayerPrefs.SetInt ("Level26", 1);
			PlayerPrefs.SetInt ("Level27", 1);
			PlayerPrefs.SetInt ("Level28", 1);
			PlayerPrefs.SetInt ("Level29", 1);
			PlayerPrefs.SetInt ("Level30", 1);
			PlayerPrefs.SetInt ("Level31", 1);
			PlayerPrefs.SetInt ("Level32", 1);
			PlayerPrefs.SetInt ("Level33", 1);
			PlayerPrefs.SetInt ("Level34", 1);
			PlayerPrefs.SetInt ("Level35", 1);
			PlayerPrefs.SetInt ("Level36", 1);
			PlayerPrefs.SetInt ("Level37", 1);
			PlayerPrefs.SetInt ("Level38", 1);
			PlayerPrefs.SetInt ("Level39", 1);
			PlayerPrefs.SetInt ("Level40", 1);
			
			
			// Zeroing every star key makes Start load 0 stars. Because the reset runs before the
			// star blocks in this same Update, all forty star objects switch to
			// texture_star_closed on the frame of the click.
			PlayerPrefs.SetInt ("Level1_star_0", 0);
			PlayerPrefs.SetInt ("Level2_star_0", 0);
			PlayerPrefs.SetInt ("Level3_star_0", 0);
			PlayerPrefs.SetInt ("Level4_star_0", 0);
			PlayerPrefs.SetInt ("Level5_star_0", 0);
			PlayerPrefs.SetInt ("Level6_star_0", 0);
			PlayerPrefs.SetInt ("Level7_star_0", 0);
			PlayerPrefs.SetInt ("Level8_star_0", 0);
			PlayerPrefs.SetInt ("Level9_star_0", 0);
			PlayerPrefs.SetInt ("Level10_star_0", 0);
			PlayerPrefs.SetInt ("Level11_star_0", 0);
			PlayerPrefs.SetInt ("Level12_star_0", 0);
			PlayerPrefs.SetInt ("Level13_star_0", 0);
			PlayerPrefs.SetInt ("Level14_star_0", 0);
			PlayerPrefs.SetInt ("Level15_star_0", 0);
			PlayerPrefs.SetInt ("Level16_star_0", 0);
			PlayerPrefs.SetInt ("Level17_star_0", 0);
			PlayerPrefs.SetInt ("Level18_star_0", 0);
			PlayerPrefs.SetInt ("Level19_star_0", 0);
			PlayerPrefs.SetInt ("Level20_star_0", 0);
			PlayerPrefs.SetInt ("Level21_star_0", 0);
			PlayerPrefs.SetInt ("Level22_star_0", 0);
			PlayerPrefs.SetInt ("Level23_star_0", 0);
			PlayerPrefs.SetInt ("Level24_star_0", 0);
			PlayerPrefs.SetInt ("Level25_star_0", 0);
			PlayerPrefs.SetInt ("Level26_star_0", 0);
			PlayerPrefs.SetInt ("Level27_star_0", 0);
			PlayerPrefs.SetInt ("Level28_star_0", 0);
			PlayerPrefs.SetInt ("Level29_star_0", 0);
			PlayerPrefs.SetInt ("Level30_star_0", 0);
			PlayerPrefs.SetInt ("Level31_star_0", 0);
			PlayerPrefs.SetInt ("Level32_star_0", 0);
			PlayerPrefs.SetInt ("Level33_star_0", 0);
			PlayerPrefs.SetInt ("Level34_star_0", 0);
			PlayerPrefs.SetInt ("Level35_star_0", 0);
			PlayerPrefs.SetInt ("Level36_star_0", 0);
			PlayerPrefs.SetInt ("Level37_star_0", 0);
			PlayerPrefs.SetInt ("Level38_star_0", 0);
			PlayerPrefs.SetInt ("Level39_star_0", 0);
			PlayerPrefs.SetInt ("Level40_star_0", 0);
			
			
			// Zeroing the settings keys makes Start load arrow control, both effects off, music
			// off and quality 0. The display blocks further down in this same Update then show
			// those values, and QualitySettings.SetQualityLevel(0) is applied on this frame.
			PlayerPrefs.SetInt ("Control_carsss", 0);
			PlayerPrefs.SetInt ("EFEECTS_COLOR_CORRECTION", 0);
			PlayerPrefs.SetInt ("EFEECTS_FAST_BLOOMS", 0);
			
			PlayerPrefs.SetInt ("Quality_graphicsss", 0);
			
			PlayerPrefs.SetInt ("Music_ON_OFF", 0);
			
			// Start is called here as an ordinary method to reload every static from the keys just
			// written. It also zeros Finish.Finish_LEVEL, MODE_CAMERA_truck_parking.CAMERA_MODE1,
			// GAME_SELECT_LEVELS_SCREEN and GAME_SELECT_SESONS_SCREEN. Level button sprites are
			// not touched, so they change only when start_game is clicked next.
			Start ();
			PlaySound_click_button ();
		}
		}
	
// control
	if (Control_car_1 == 0)
	{
		// Display runs before this frame's plus and minus handlers, so a click shows on the next
		// frame. A value other than 0 or 1 matches neither branch, which can only happen on the
		// first frame after loading an unusual stored value; the clamp below fixes it within that
		// frame.
		Control_mode_arrows.SetActive(true);
		Control_mode_wheel.SetActive(false);
	}
	if (Control_car_1 == 1)
	{
		Control_mode_arrows.SetActive(false);
		Control_mode_wheel.SetActive(true);
	}
	
	if (Input.GetMouseButtonUp(0)){
		Ray ray01 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// The value in memory goes up by one while PlayerPrefs gets a fixed 1. Example: at 1, plus
		// gives 2 in memory and 1 stored, then the clamp below brings the value in memory back to
		// 1.
		if (Physics.Raycast (ray01, out hit) && hit.collider.gameObject == Control_button_plus){
		   
			Control_car_1 = Control_car_1 + 1;
			PlayerPrefs.SetInt ("Control_carsss", 1);
			PlaySound_click_button ();
		}
		} 
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray02 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Mirror of plus: at 0, minus gives -1 in memory and 0 stored, then the clamp below raises
		// the value in memory back to 0.
		if (Physics.Raycast (ray02, out hit) && hit.collider.gameObject == Control_button_minus){
		   
			Control_car_1 = Control_car_1 - 1;
			PlayerPrefs.SetInt ("Control_carsss", 0);
			
			PlaySound_click_button ();
		}
		} 
		
		// These two clamps keep Control_car_1 at 0 or 1 every frame. They also correct
		// out-of-range values read from PlayerPrefs, for example a stored 5 becomes 1.
		if (Control_car_1 <= 0)
		{
			Control_car_1 = 0;
		}
		
		
		if (Control_car_1 >= 1)
		{
			Control_car_1 = 1;
		}
		
		
// Color_corection_eff
		
		if (Color_corection_eff == 0)
		{
			// Color-correction display, placed before its click handlers like the control row, so
			// a toggle shows on the next frame.
			Color_EFF_OFF.SetActive(true);
			Color_EFF_ON.SetActive(false);
		}
		if (Color_corection_eff == 1)
		{
			Color_EFF_OFF.SetActive(false);
			Color_EFF_ON.SetActive(true);
		}
		
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray03 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// At 1, plus moves the value in memory to 2 and stores 1. The clamp that follows returns
		// the value in memory to 1.
		if (Physics.Raycast (ray03, out hit) && hit.collider.gameObject == Color_EFF_button_plus){
		   
			Color_corection_eff = Color_corection_eff + 1;
			PlayerPrefs.SetInt ("EFEECTS_COLOR_CORRECTION", 1);
			PlaySound_click_button ();
		}
		} 
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray04 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// At 0, minus moves the value in memory to -1 and stores 0. The clamp that follows returns
		// the value in memory to 0.
		if (Physics.Raycast (ray04, out hit) && hit.collider.gameObject == Color_EFF_button_minus){
		   
			Color_corection_eff = Color_corection_eff - 1;
			PlayerPrefs.SetInt ("EFEECTS_COLOR_CORRECTION", 0);
			PlaySound_click_button ();
		}
		} 
		
		// Clamps color correction to 0 or 1 on every frame, whatever the clicks or the stored key
		// held.
		if (Color_corection_eff <= 0)
		{
			Color_corection_eff = 0;
		}
		
		
		if (Color_corection_eff >= 1)
		{
			Color_corection_eff = 1;
		}
		
		// Fast_bloom_eff
		
		if (Fast_bloom_eff == 0)
		{
			// Bloom display, placed before its click handlers, so a toggle shows on the next
			// frame.
			Blomm_EFF_OFF.SetActive(true);
			Blomm_EFF_ON.SetActive(false);
		}
		if (Fast_bloom_eff == 1)
		{
			Blomm_EFF_OFF.SetActive(false);
			Blomm_EFF_ON.SetActive(true);
		}
		
		
		
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray05 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Same step-then-clamp pattern as the control row. PlayerPrefs receives the fixed end
		// value 1, while the clamp below handles the value in memory.
		if (Physics.Raycast (ray05, out hit) && hit.collider.gameObject == BLOOM_EFF_button_plus){
		   
			Fast_bloom_eff = Fast_bloom_eff + 1;
			PlayerPrefs.SetInt ("EFEECTS_FAST_BLOOMS", 1);
			PlaySound_click_button ();
		}
		} 
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray06 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Minus stores 0. A value of -1 in memory is raised back to 0 by the clamp below on this
		// same frame.
		if (Physics.Raycast (ray06, out hit) && hit.collider.gameObject == BLOOM_EFF_button_minus){
		   
			Fast_bloom_eff = Fast_bloom_eff - 1;
			PlayerPrefs.SetInt ("EFEECTS_FAST_BLOOMS", 0);
			PlaySound_click_button ();
		}
		} 
		
		// Clamps bloom to 0 or 1 on every frame.
		if (Fast_bloom_eff <= 0)
		{
			Fast_bloom_eff = 0;
		}
		
		
		if (Fast_bloom_eff >= 1)
		{
			Fast_bloom_eff = 1;
		}
		
		// music
		if (Music_ON_OFF == 0)
		{
			// Music display, placed before its click handlers, so a toggle shows on the next
			// frame.
			MUSIC_OFF.SetActive(true);
			MUSIC_ON.SetActive(false);
			
		}
		if (Music_ON_OFF == 1)
		{
			MUSIC_OFF.SetActive(false);
			MUSIC_ON.SetActive(true);
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray07 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Plus stores 1. A value of 2 in memory is brought back to 1 by the clamp below.
		if (Physics.Raycast (ray07, out hit) && hit.collider.gameObject == MUSIC_button_plus){
		   
			Music_ON_OFF = Music_ON_OFF + 1;
			PlayerPrefs.SetInt ("Music_ON_OFF", 1);
			PlaySound_click_button ();
		}
		} 
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray08 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Minus stores 0. A value of -1 in memory is brought back to 0 by the clamp below.
		if (Physics.Raycast (ray08, out hit) && hit.collider.gameObject == MUSIC_button_minus){
		   
			Music_ON_OFF = Music_ON_OFF - 1;
			PlayerPrefs.SetInt ("Music_ON_OFF", 0);
			PlaySound_click_button ();
		}
		} 
		
		// Clamps the music switch to 0 or 1 on every frame.
		if (Music_ON_OFF <= 0)
		{
			Music_ON_OFF = 0;
			
		}
		
		
		if (Music_ON_OFF >= 1)
		{
			Music_ON_OFF = 1;
			
		}
		
		
		// Quality_graphics
		
		if (Quality_graphics == 0)
		{
			// Unlike the other rows, the quality display also persists and applies the value.
			// While the value stays the same, every frame writes "Quality_graphicsss" and calls
			// QualitySettings.SetQualityLevel. The argument is an index into the project's quality
			// level list, so indices 0 to 2 must exist there.
			PlayerPrefs.SetInt ("Quality_graphicsss", 0);
			QualitySettings.SetQualityLevel(Quality_graphics); 
			low_quality_set.SetActive(true);
			medium_quality_set.SetActive(false);
			High_quality_set.SetActive(false);
		}
		if (Quality_graphics == 1)
		{
			PlayerPrefs.SetInt ("Quality_graphicsss", 1);
			QualitySettings.SetQualityLevel(Quality_graphics); 
			low_quality_set.SetActive(false);
			medium_quality_set.SetActive(true);
			High_quality_set.SetActive(false);
		}
		if (Quality_graphics == 2)
		{
			PlayerPrefs.SetInt ("Quality_graphicsss", 2);
			QualitySettings.SetQualityLevel(Quality_graphics); 
			low_quality_set.SetActive(false);
			medium_quality_set.SetActive(false);
			High_quality_set.SetActive(true);
		}
		
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray09 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Plus does not touch PlayerPrefs; the display block above writes the value on the next
		// frame. Example: at 1, plus gives 2, the clamp keeps 2, and on the next frame the
		// Quality_graphics == 2 branch stores 2, calls SetQualityLevel(2) and shows
		// High_quality_set.
		if (Physics.Raycast (ray09, out hit) && hit.collider.gameObject == quality_button_plus){
		   
			Quality_graphics = Quality_graphics + 1;
			PlaySound_click_button ();
		}
		} 
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray10 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Minus works the same way. At 0 it gives -1 for a moment, and the clamp below raises it
		// back to 0 before the display block sees it.
		if (Physics.Raycast (ray10, out hit) && hit.collider.gameObject == quality_button_minus){
		   
			Quality_graphics = Quality_graphics - 1;
			PlaySound_click_button ();
		}
		} 
		
		// Keeps quality between 0 and 2. Example: a plus click at 2 gives 3, and the `> 2` branch
		// sets it back to 2.
		if (Quality_graphics <= 0)
		{
			Quality_graphics = 0;
		}
		
		
		if (Quality_graphics > 2)
		{
			Quality_graphics = 2;
		}
		
// settings on|off

		
		if (Input.GetMouseButtonUp(0)){
		// Opening settings sets SETTINGS_SCREENS to 1 and clears the start, season and four
		// level-list flags, so that among those flags only the settings panel is left to show in
		// this frame's visibility blocks. GAME_PAUSED.PAUSED_GAME is zeroed along the way.
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray, out hit) && hit.collider.gameObject == Settings_button){
			SETTINGS_SCREENS = 1; 
			// выключаем все кроме опций
			GAME_SELECT_LEVELS_SCREEN4_ZIMA = 0;
			GAME_SELECT_LEVELS_SCREEN3_ZIMA = 0;
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_SELECT_LEVELS_SCREEN2 = 0;
			GAME_START_SCREEN = 0;
			GAME_SELECT_SESONS_SCREEN = 0;
			GAME_PAUSED.PAUSED_GAME = 0; // отключаем кнопки можно нажать
			PlaySound_click_button ();
		}
		} 
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray_1 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Closing settings sets GAME_START_SCREEN to 1 and clears SETTINGS_SCREENS, so the
		// start-screen block turns the start panel on and the settings panel off later in this
		// frame.
		if (Physics.Raycast (ray_1, out hit) && hit.collider.gameObject == Back_Settings_button){
			SETTINGS_SCREENS = 0; 
			// возвращаемся в главное меню затем includ menu start (затем включаются все остальные меню)
			GAME_SELECT_LEVELS_SCREEN4_ZIMA = 0;
			GAME_SELECT_LEVELS_SCREEN3_ZIMA = 0;
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_SELECT_LEVELS_SCREEN2 = 0;
			GAME_START_SCREEN = 1;
			GAME_SELECT_SESONS_SCREEN = 0;
			GAME_PAUSED.PAUSED_GAME = 0;// отключаем кнопки можно нажать
			PlaySound_click_button ();
		}
		} 
		
		// ЗВЕЗДЫ ОТОБРАЖЕНИЕ и отключение в главном меню
		
		
		if (Level1_status_stars == 0)
		{
			// Star blocks, one group of four per level from 1 to 40, run on every frame and call
			// GetComponent<SpriteRenderer>() each time. Example: Level7_status_stars 2 gives
			// star_object07 the sprite texture_star02. Since the reset reloads the stars before
			// these blocks, a reset shows closed stars on the same frame.
			star_object01.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level1_status_stars == 1)
		{
			 star_object01.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level1_status_stars == 2)
		{
			 star_object01.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level1_status_stars == 3)
		{
			 star_object01.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}


// Level 2 uses the same mapping as level 1: 0 to 3 stars select texture_star_closed,
// texture_star01, texture_star02 or texture_star03.
if (Level2_status_stars == 0)
		{
			star_object02.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level2_status_stars == 1)
		{
			 star_object02.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level2_status_stars == 2)
		{
			 star_object02.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level2_status_stars == 3)
		{
			 star_object02.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level3_status_stars == 0)
		{
			star_object03.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level3_status_stars == 1)
		{
			 star_object03.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level3_status_stars == 2)
		{
			 star_object03.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level3_status_stars == 3)
		{
			 star_object03.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level4_status_stars == 0)
		{
			star_object04.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level4_status_stars == 1)
		{
			 star_object04.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level4_status_stars == 2)
		{
			 star_object04.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level4_status_stars == 3)
		{
			 star_object04.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level5_status_stars == 0)
		{
			star_object05.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level5_status_stars == 1)
		{
			 star_object05.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level5_status_stars == 2)
		{
			 star_object05.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level5_status_stars == 3)
		{
			 star_object05.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level6_status_stars == 0)
		{
			star_object06.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level6_status_stars == 1)
		{
			 star_object06.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level6_status_stars == 2)
		{
			 star_object06.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level6_status_stars == 3)
		{
			 star_object06.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level7_status_stars == 0)
		{
			star_object07.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level7_status_stars == 1)
		{
			 star_object07.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level7_status_stars == 2)
		{
			 star_object07.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level7_status_stars == 3)
		{
			 star_object07.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level8_status_stars == 0)
		{
			star_object08.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level8_status_stars == 1)
		{
			 star_object08.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level8_status_stars == 2)
		{
			 star_object08.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level8_status_stars == 3)
		{
			 star_object08.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level9_status_stars == 0)
		{
			star_object09.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level9_status_stars == 1)
		{
			 star_object09.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level9_status_stars == 2)
		{
			 star_object09.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level9_status_stars == 3)
		{
			 star_object09.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		// Levels 10 to 40 repeat the same four checks with their own status field and star object.
		if (Level10_status_stars == 0)
		{
			star_object10.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level10_status_stars == 1)
		{
			 star_object10.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level10_status_stars == 2)
		{
			 star_object10.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level10_status_stars == 3)
		{
			 star_object10.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level11_status_stars == 0)
		{
			star_object11.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level11_status_stars == 1)
		{
			 star_object11.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level11_status_stars == 2)
		{
			 star_object11.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level11_status_stars == 3)
		{
			 star_object11.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level12_status_stars == 0)
		{
			star_object12.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level12_status_stars == 1)
		{
			 star_object12.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level12_status_stars == 2)
		{
			 star_object12.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level12_status_stars == 3)
		{
			 star_object12.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level13_status_stars == 0)
		{
			star_object13.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level13_status_stars == 1)
		{
			 star_object13.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level13_status_stars == 2)
		{
			 star_object13.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level13_status_stars == 3)
		{
			 star_object13.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level14_status_stars == 0)
		{
			star_object14.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level14_status_stars == 1)
		{
			 star_object14.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level14_status_stars == 2)
		{
			 star_object14.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level14_status_stars == 3)
		{
			 star_object14.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level15_status_stars == 0)
		{
			star_object15.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level15_status_stars == 1)
		{
			 star_object15.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level15_status_stars == 2)
		{
			 star_object15.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level15_status_stars == 3)
		{
			 star_object15.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level16_status_stars == 0)
		{
			star_object16.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level16_status_stars == 1)
		{
			 star_object16.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level16_status_stars == 2)
		{
			 star_object16.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level16_status_stars == 3)
		{
			 star_object16.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level17_status_stars == 0)
		{
			star_object17.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level17_status_stars == 1)
		{
			 star_object17.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level17_status_stars == 2)
		{
			 star_object17.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level17_status_stars == 3)
		{
			 star_object17.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level18_status_stars == 0)
		{
			star_object18.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level18_status_stars == 1)
		{
			 star_object18.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level18_status_stars == 2)
		{
			 star_object18.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level18_status_stars == 3)
		{
			 star_object18.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level19_status_stars == 0)
		{
			star_object19.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level19_status_stars == 1)
		{
			 star_object19.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level19_status_stars == 2)
		{
			 star_object19.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level19_status_stars == 3)
		{
			 star_object19.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level20_status_stars == 0)
		{
			star_object20.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level20_status_stars == 1)
		{
			 star_object20.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level20_status_stars == 2)
		{
			 star_object20.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level20_status_stars == 3)
		{
			 star_object20.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level21_status_stars == 0)
		{
			star_object21.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level21_status_stars == 1)
		{
			 star_object21.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level21_status_stars == 2)
		{
			 star_object21.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level21_status_stars == 3)
		{
			 star_object21.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level22_status_stars == 0)
		{
			star_object22.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level22_status_stars == 1)
		{
			 star_object22.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level22_status_stars == 2)
		{
			 star_object22.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level22_status_stars == 3)
		{
			 star_object22.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level23_status_stars == 0)
		{
			star_object23.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level23_status_stars == 1)
		{
			 star_object23.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level23_status_stars == 2)
		{
			 star_object23.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level23_status_stars == 3)
		{
			 star_object23.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level24_status_stars == 0)
		{
			star_object24.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level24_status_stars == 1)
		{
			 star_object24.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level24_status_stars == 2)
		{
			 star_object24.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level24_status_stars == 3)
		{
			 star_object24.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level25_status_stars == 0)
		{
			star_object25.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level25_status_stars == 1)
		{
			 star_object25.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level25_status_stars == 2)
		{
			 star_object25.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level25_status_stars == 3)
		{
			 star_object25.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level26_status_stars == 0)
		{
			star_object26.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level26_status_stars == 1)
		{
			 star_object26.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level26_status_stars == 2)
		{
			 star_object26.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level26_status_stars == 3)
		{
			 star_object26.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level27_status_stars == 0)
		{
			star_object27.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level27_status_stars == 1)
		{
			 star_object27.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level27_status_stars == 2)
		{
			 star_object27.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level27_status_stars == 3)
		{
			 star_object27.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level28_status_stars == 0)
		{
			star_object28.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level28_status_stars == 1)
		{
			 star_object28.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level28_status_stars == 2)
		{
			 star_object28.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level28_status_stars == 3)
		{
			 star_object28.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level29_status_stars == 0)
		{
			star_object29.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level29_status_stars == 1)
		{
			 star_object29.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level29_status_stars == 2)
		{
			 star_object29.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level29_status_stars == 3)
		{
			 star_object29.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		if (Level30_status_stars == 0)
		{
			star_object30.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level30_status_stars == 1)
		{
			 star_object30.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level30_status_stars == 2)
		{
			 star_object30.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level30_status_stars == 3)
		{
			 star_object30.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		// From level 31 on, the mapping is unchanged. Each level needs its star_object field
		// assigned, or the GetComponent call here has no object to act on.
		if (Level31_status_stars == 0)
		{
			star_object31.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level31_status_stars == 1)
		{
			 star_object31.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level31_status_stars == 2)
		{
			 star_object31.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level31_status_stars == 3)
		{
			 star_object31.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level32_status_stars == 0)
		{
			star_object32.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level32_status_stars == 1)
		{
			 star_object32.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level32_status_stars == 2)
		{
			 star_object32.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level32_status_stars == 3)
		{
			 star_object32.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level33_status_stars == 0)
		{
			star_object33.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level33_status_stars == 1)
		{
			 star_object33.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level33_status_stars == 2)
		{
			 star_object33.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level33_status_stars == 3)
		{
			 star_object33.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level34_status_stars == 0)
		{
			star_object34.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level34_status_stars == 1)
		{
			 star_object34.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level34_status_stars == 2)
		{
			 star_object34.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level34_status_stars == 3)
		{
			 star_object34.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level35_status_stars == 0)
		{
			star_object35.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level35_status_stars == 1)
		{
			 star_object35.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level35_status_stars == 2)
		{
			 star_object35.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level35_status_stars == 3)
		{
			 star_object35.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level36_status_stars == 0)
		{
			star_object36.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level36_status_stars == 1)
		{
			 star_object36.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level36_status_stars == 2)
		{
			 star_object36.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level36_status_stars == 3)
		{
			 star_object36.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level37_status_stars == 0)
		{
			star_object37.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level37_status_stars == 1)
		{
			 star_object37.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level37_status_stars == 2)
		{
			 star_object37.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level37_status_stars == 3)
		{
			 star_object37.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level38_status_stars == 0)
		{
			star_object38.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level38_status_stars == 1)
		{
			 star_object38.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level38_status_stars == 2)
		{
			 star_object38.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level38_status_stars == 3)
		{
			 star_object38.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level39_status_stars == 0)
		{
			star_object39.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level39_status_stars == 1)
		{
			 star_object39.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level39_status_stars == 2)
		{
			 star_object39.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level39_status_stars == 3)
		{
			 star_object39.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		if (Level40_status_stars == 0)
		{
			star_object40.GetComponent<SpriteRenderer> ().sprite = texture_star_closed;
		}
		if (Level40_status_stars == 1)
		{
			 star_object40.GetComponent<SpriteRenderer> ().sprite = texture_star01;
		}
		if (Level40_status_stars == 2)
		{
			 star_object40.GetComponent<SpriteRenderer> ().sprite = texture_star02;
		}
		if (Level40_status_stars == 3)
		{
			 star_object40.GetComponent<SpriteRenderer> ().sprite = texture_star03;
		}
		
		
		// menu level screen voids				
	
					
					
		if (Input.GetMouseButtonUp(0)){
		// start_game moves to the game-mode panel and refreshes the level button sprites from the
		// current statuses. These sprites change only on this click. So after a reset, the buttons
		// keep their old look until start_game is clicked again, while their load checks already
		// use the new statuses.
		Ray ray1 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray1, out hit) && hit.collider.gameObject == start_game){
			// The sound plays before the flags change, so it plays even though the panels switch
			// later in this frame.
			PlaySound_click_button ();
			SETTINGS_SCREENS = 0;
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_START_SCREEN = 0;
			GAME_SELECT_SESONS_SCREEN = 0; 
			
			// game_mode
			
			GAME_SELECT_MODE_GAME_SCREEN = 1;
			
			
			
			// Status 0 gives the level's own open sprite and status 1 gives texture_closed. Any
			// other value matches neither branch and the sprite stays as it was. Example:
			// Level2_status 0 sets levelload2 to texture_level2_open.
			if (Level2_status == 0)
			{
				levelload2.GetComponent<SpriteRenderer> ().sprite = texture_level2_open;
			} 
			if (Level2_status == 1)
			{
				levelload2.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level3_status == 0)
			{
				levelload3.GetComponent<SpriteRenderer> ().sprite = texture_level3_open;
			} 
			if (Level3_status == 1)
			{
				levelload3.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level4_status == 0)
			{
				levelload4.GetComponent<SpriteRenderer> ().sprite = texture_level4_open;
			} 
			if (Level4_status == 1)
			{
			
				levelload4.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level5_status == 0)
			{
				levelload5.GetComponent<SpriteRenderer> ().sprite = texture_level5_open;
			} 
			if (Level5_status == 1)
			{
				levelload5.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level6_status == 0)
			{
				levelload6.GetComponent<SpriteRenderer> ().sprite = texture_level6_open;
			} 
			if (Level6_status == 1)
			{
				// Levels 6 to 40 follow the same two-branch pattern, each with its own open sprite
				// field.
				levelload6.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level7_status == 0)
			{
				levelload7.GetComponent<SpriteRenderer> ().sprite = texture_level7_open;
			} 
			if (Level7_status == 1)
			{
				levelload7.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level8_status == 0)
			{
				levelload8.GetComponent<SpriteRenderer> ().sprite = texture_level8_open;
			} 
			if (Level8_status == 1)
			{
				levelload8.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level9_status == 0)
			{
				levelload9.GetComponent<SpriteRenderer> ().sprite = texture_level9_open;
			} 
			if (Level9_status == 1)
			{
				levelload9.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level10_status == 0)
			{
				levelload10.GetComponent<SpriteRenderer> ().sprite = texture_level10_open;
			} 
			if (Level10_status == 1)
			{
				levelload10.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level11_status == 0)
			{
				levelload11.GetComponent<SpriteRenderer> ().sprite = texture_level11_open;
			} 
			if (Level11_status == 1)
			{
				levelload11.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level12_status == 0)
			{
				levelload12.GetComponent<SpriteRenderer> ().sprite = texture_level12_open;
			} 
			if (Level12_status == 1)
			{
				levelload12.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level13_status == 0)
			{
				levelload13.GetComponent<SpriteRenderer> ().sprite = texture_level13_open;
			} 
			if (Level13_status == 1)
			{
				levelload13.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level14_status == 0)
			{
				levelload14.GetComponent<SpriteRenderer> ().sprite = texture_level14_open;
			} 
			if (Level14_status == 1)
			{
				levelload14.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level15_status == 0)
			{
				levelload15.GetComponent<SpriteRenderer> ().sprite = texture_level15_open;
			} 
			if (Level15_status == 1)
			{
				levelload15.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level16_status == 0)
			{
				levelload16.GetComponent<SpriteRenderer> ().sprite = texture_level16_open;
			} 
			if (Level16_status == 1)
			{
				levelload16.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level17_status == 0)
			{
				levelload17.GetComponent<SpriteRenderer> ().sprite = texture_level17_open;
			} 
			if (Level17_status == 1)
			{
				levelload17.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level18_status == 0)
			{
				levelload18.GetComponent<SpriteRenderer> ().sprite = texture_level18_open;
			} 
			if (Level18_status == 1)
			{
				levelload18.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level19_status == 0)
			{
				levelload19.GetComponent<SpriteRenderer> ().sprite = texture_level19_open;
			} 
			if (Level19_status == 1)
			{
				levelload19.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level20_status == 0)
			{
				levelload20.GetComponent<SpriteRenderer> ().sprite = texture_level20_open;
			} 
			if (Level20_status == 1)
			{
				levelload20.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level21_status == 0)
			{
				levelload21.GetComponent<SpriteRenderer> ().sprite = texture_level21_open;
			} 
			if (Level21_status == 1)
			{
				levelload21.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level22_status == 0)
			{
				levelload22.GetComponent<SpriteRenderer> ().sprite = texture_level22_open;
			} 
			if (Level22_status == 1)
			{
				levelload22.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level23_status == 0)
			{
				levelload23.GetComponent<SpriteRenderer> ().sprite = texture_level23_open;
			} 
			if (Level23_status == 1)
			{
				levelload23.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level24_status == 0)
			{
				levelload24.GetComponent<SpriteRenderer> ().sprite = texture_level24_open;
			} 
			if (Level24_status == 1)
			{
				levelload24.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level25_status == 0)
			{
				levelload25.GetComponent<SpriteRenderer> ().sprite = texture_level25_open;
			} 
			if (Level25_status == 1)
			{
				levelload25.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level26_status == 0)
			{
				levelload26.GetComponent<SpriteRenderer> ().sprite = texture_level26_open;
			} 
			if (Level26_status == 1)
			{
				levelload26.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level27_status == 0)
			{
				levelload27.GetComponent<SpriteRenderer> ().sprite = texture_level27_open;
			} 
			if (Level27_status == 1)
			{
				levelload27.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level28_status == 0)
			{
				levelload28.GetComponent<SpriteRenderer> ().sprite = texture_level28_open;
			} 
			if (Level28_status == 1)
			{
				levelload28.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level29_status == 0)
			{
				levelload29.GetComponent<SpriteRenderer> ().sprite = texture_level29_open;
			} 
			if (Level29_status == 1)
			{
				levelload29.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level30_status == 0)
			{
				levelload30.GetComponent<SpriteRenderer> ().sprite = texture_level30_open;
			} 
			if (Level30_status == 1)
			{
				levelload30.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level31_status == 0)
			{
				levelload31.GetComponent<SpriteRenderer> ().sprite = texture_level31_open;
			} 
			if (Level31_status == 1)
			{
				levelload31.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level32_status == 0)
			{
				levelload32.GetComponent<SpriteRenderer> ().sprite = texture_level32_open;
			} 
			if (Level32_status == 1)
			{
				levelload32.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level33_status == 0)
			{
				levelload33.GetComponent<SpriteRenderer> ().sprite = texture_level33_open;
			} 
			if (Level33_status == 1)
			{
				levelload33.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level34_status == 0)
			{
				levelload34.GetComponent<SpriteRenderer> ().sprite = texture_level34_open;
			} 
			if (Level34_status == 1)
			{
				levelload34.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level35_status == 0)
			{
				levelload35.GetComponent<SpriteRenderer> ().sprite = texture_level35_open;
			} 
			if (Level35_status == 1)
			{
				levelload35.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level36_status == 0)
			{
				levelload36.GetComponent<SpriteRenderer> ().sprite = texture_level36_open;
			} 
			if (Level36_status == 1)
			{
				levelload36.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level37_status == 0)
			{
				levelload37.GetComponent<SpriteRenderer> ().sprite = texture_level37_open;
			} 
			if (Level37_status == 1)
			{
				levelload37.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level38_status == 0)
			{
				levelload38.GetComponent<SpriteRenderer> ().sprite = texture_level38_open;
			} 
			if (Level38_status == 1)
			{
				levelload38.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level39_status == 0)
			{
				levelload39.GetComponent<SpriteRenderer> ().sprite = texture_level39_open;
			} 
			if (Level39_status == 1)
			{
				levelload39.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			if (Level40_status == 0)
			{
				levelload40.GetComponent<SpriteRenderer> ().sprite = texture_level40_open;
			} 
			if (Level40_status == 1)
			{
				levelload40.GetComponent<SpriteRenderer> ().sprite = texture_closed;
			}
			
			
			
			
		}
		} 
		
// back to menu
		if (Input.GetMouseButtonUp(0)){
		// back_to_StartScreen leaves the game-mode panel: it clears GAME_SELECT_MODE_GAME_SCREEN
		// and sets GAME_START_SCREEN, so the start block shows the start panel later in this
		// frame.
		Ray ray1_1 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray1_1, out hit) && hit.collider.gameObject == back_to_StartScreen){
		PlaySound_click_button ();
			SETTINGS_SCREENS = 0;
			GAME_SELECT_MODE_GAME_SCREEN = 0;
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_START_SCREEN = 1;
			GAME_SELECT_SESONS_SCREEN = 0; 
			GAME_PAUSED.PAUSED_GAME = 0;// отключаем кнопки можно нажать
		}
		} 
		
// parkig mode
	if (Input.GetMouseButtonUp(0)){
		Ray ray2 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// The parking-mode button clears the game-mode flag and sets the season flag. The season
		// block is the last visibility block, so the season panel shows.
		if (Physics.Raycast (ray2, out hit) && hit.collider.gameObject == Button_Parking_MODE){
		PlaySound_click_button ();
			SETTINGS_SCREENS = 0;
			GAME_SELECT_MODE_GAME_SCREEN = 0;
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_START_SCREEN = 0;
			GAME_SELECT_SESONS_SCREEN = 1; 
			GAME_PAUSED.PAUSED_GAME = 0;// отключаем кнопки можно нажать
		}
		} 
		
		
		// выбор сезонов
		if (Input.GetMouseButtonUp(0)){
		Ray ray1_3 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// The first season button opens page one of its level list by setting
		// GAME_SELECT_LEVELS_SCREEN and clearing the start and season flags.
		if (Physics.Raycast (ray1_3, out hit) && hit.collider.gameObject == SESON1_button){
			SETTINGS_SCREENS = 0;
			
			
			
			GAME_SELECT_LEVELS_SCREEN = 1;
			GAME_START_SCREEN = 0;
			GAME_SELECT_SESONS_SCREEN = 0;
			GAME_PAUSED.PAUSED_GAME = 0;// отключаем кнопки можно нажать
			PlaySound_click_button ();
		}
		} 
		
		// кнопка следующая в зоне 2-10
		if (Input.GetMouseButtonUp(0)){
		Ray ray1_4 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// next_sel_levels swaps the first-page flag for GAME_SELECT_LEVELS_SCREEN2, so the SP2
		// panel replaces the first level panel.
		if (Physics.Raycast (ray1_4, out hit) && hit.collider.gameObject == next_sel_levels){
		
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_SELECT_LEVELS_SCREEN2 = 1;
			GAME_START_SCREEN = 0;
			GAME_SELECT_SESONS_SCREEN = 0;
			GAME_PAUSED.PAUSED_GAME = 0;// отключаем кнопки можно нажать
			SETTINGS_SCREENS = 0;
			PlaySound_click_button ();
		}
		} 
		
		// кнопка назад
		if (Input.GetMouseButtonUp(0)){
		Ray ray1_5= Camera.main.ScreenPointToRay (Input.mousePosition);
		// back_to_select_level1 swaps the flags back, returning from SP2 to the first level panel.
		if (Physics.Raycast (ray1_5, out hit) && hit.collider.gameObject == back_to_select_level1){
			
			SETTINGS_SCREENS = 0;
			GAME_SELECT_LEVELS_SCREEN = 1;
			GAME_SELECT_LEVELS_SCREEN2 = 0;
			GAME_START_SCREEN = 0;
			GAME_SELECT_SESONS_SCREEN = 0;
			GAME_PAUSED.PAUSED_GAME = 0;// отключаем кнопки можно нажать
			PlaySound_click_button ();
		}
		} 
		
		// кнопка перехода (зима)
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray1_6 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// The second season button opens the first winter page. It clears both first-season page
		// flags and the fourth-page flag so that only SP3 is shown.
		if (Physics.Raycast (ray1_6, out hit) && hit.collider.gameObject == SESON2_button){
			
			GAME_SELECT_LEVELS_SCREEN4_ZIMA = 0;
			GAME_SELECT_LEVELS_SCREEN3_ZIMA = 1;
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_SELECT_LEVELS_SCREEN2 = 0;
			GAME_START_SCREEN = 0;
			GAME_SELECT_SESONS_SCREEN = 0;
			GAME_PAUSED.PAUSED_GAME = 0;
			SETTINGS_SCREENS = 0;
			PlaySound_click_button ();
		}
		} 
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray1_7 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// next_sel_levels_z2 moves from the first to the second winter page by swapping
		// GAME_SELECT_LEVELS_SCREEN3_ZIMA for GAME_SELECT_LEVELS_SCREEN4_ZIMA.
		if (Physics.Raycast (ray1_7, out hit) && hit.collider.gameObject == next_sel_levels_z2){
			
			GAME_SELECT_LEVELS_SCREEN4_ZIMA = 1;
			GAME_SELECT_LEVELS_SCREEN3_ZIMA = 0;
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_SELECT_LEVELS_SCREEN2 = 0;
			GAME_START_SCREEN = 0;
			GAME_SELECT_SESONS_SCREEN = 0;
			GAME_PAUSED.PAUSED_GAME = 0;// отключаем кнопки можно нажать
			SETTINGS_SCREENS = 0;
			PlaySound_click_button ();
		}
		} 
		
	// назад из сезона 2
		if (Input.GetMouseButtonUp(0)){
		Ray ray1_8 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// back_to_select_zima_0_10 swaps the two winter flags back, returning from SP4 to SP3.
		if (Physics.Raycast (ray1_8, out hit) && hit.collider.gameObject == back_to_select_zima_0_10){
			
			GAME_SELECT_LEVELS_SCREEN4_ZIMA = 0;
			GAME_SELECT_LEVELS_SCREEN3_ZIMA = 1;
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_SELECT_LEVELS_SCREEN2 = 0;
			GAME_START_SCREEN = 0;
			GAME_SELECT_SESONS_SCREEN = 0;
			GAME_PAUSED.PAUSED_GAME = 0; 
			SETTINGS_SCREENS = 0;
			PlaySound_click_button ();
		}
		} 
		
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray1_9 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// back_to_select_level_z clears all four level-list flags and sets the season flag,
		// returning from the winter list to the season panel.
		if (Physics.Raycast (ray1_9, out hit) && hit.collider.gameObject == back_to_select_level_z){
			
			GAME_SELECT_LEVELS_SCREEN4_ZIMA = 0;
			GAME_SELECT_LEVELS_SCREEN3_ZIMA = 0;
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_SELECT_LEVELS_SCREEN2 = 0;
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_START_SCREEN = 0;
			GAME_SELECT_SESONS_SCREEN = 1;
			GAME_PAUSED.PAUSED_GAME = 0; 
			SETTINGS_SCREENS = 0;
			PlaySound_click_button ();
		}
		} 
		
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray1_2 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// back_to_menu_sesons returns from the season panel to the game-mode panel by setting
		// GAME_SELECT_MODE_GAME_SCREEN to 1 and clearing the season flag.
		if (Physics.Raycast (ray1_2, out hit) && hit.collider.gameObject == back_to_menu_sesons){
			
			GAME_SELECT_MODE_GAME_SCREEN = 1;
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_START_SCREEN = 0;
			GAME_SELECT_SESONS_SCREEN = 0;
			GAME_PAUSED.PAUSED_GAME = 0; 
			SETTINGS_SCREENS = 0;
			PlaySound_click_button ();
		}
		} 
		
			
			if (Input.GetMouseButtonUp(0)){
		Ray ray2_2 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// back_to_menu returns to the season panel. The season block runs last among the
		// visibility blocks, so it shows even if a level-list flag that this handler does not
		// clear is still 1. The print call writes the button's name to the Unity console.
		if (Physics.Raycast (ray2_2, out hit) && hit.collider.gameObject == back_to_menu){
		
		print("Tuch button: " + back_to_menu);
			
			GAME_SELECT_LEVELS_SCREEN = 0;
			GAME_START_SCREEN = 0;
			GAME_SELECT_SESONS_SCREEN = 1;
			GAME_PAUSED.PAUSED_GAME = 0;
			SETTINGS_SCREENS = 0;
			PlaySound_click_button ();
		}
		} 
	
	
	if (Input.GetMouseButtonUp(0)){
		Ray ray3 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// A level button loads its scene only while its status is 0. A click on a locked level
		// does nothing at all, with no sound. The three static fields of other classes are zeroed
		// just before the load. Application.LoadLevel takes a scene name that must be listed in
		// the build settings.
		if (Physics.Raycast (ray3, out hit) && hit.collider.gameObject == levelload1 && Level1_status == 0){
		
		MODE_CAMERA_truck_parking.CAMERA_MODE1 = 0;
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			PlaySound_click_button ();
			Application.LoadLevel ("level1");
			// This assignment runs after LoadLevel returns, so Level1_status_game holds 1 when
			// control goes back to the engine.
			Level1_status_game = 1;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray4 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Level 2 uses the same checks. The only difference is that
		// MODE_CAMERA_truck_parking.CAMERA_MODE1 is set to 11 after the load call, where level 1
		// set it to 0 before.
		if (Physics.Raycast (ray4, out hit) && hit.collider.gameObject == levelload2  && Level2_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			PlaySound_click_button ();
			Application.LoadLevel ("level2");
			Level1_status_game = 2;
			MODE_CAMERA_truck_parking.CAMERA_MODE1 = 11;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray5 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Example for levels 3 to 40: clicking levelload3 while Level3_status is 0 requests scene
		// "level3" and sets Level1_status_game to 3. With Level3_status at 1, the whole block is
		// skipped.
		if (Physics.Raycast (ray5, out hit) && hit.collider.gameObject == levelload3 && Level3_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			PlaySound_click_button ();
			Application.LoadLevel ("level3");
			Level1_status_game = 3;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray6 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray6, out hit) && hit.collider.gameObject == levelload4 && Level4_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			PlaySound_click_button ();
			Application.LoadLevel ("level4");
			Level1_status_game = 4;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray7 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Levels 5 to 40 repeat this block with their own button, status, scene name and number.
		// They do not call PlaySound_click_button.
		if (Physics.Raycast (ray7, out hit) && hit.collider.gameObject == levelload5 && Level5_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level5");
			Level1_status_game = 5;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray8 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray8, out hit) && hit.collider.gameObject == levelload6 && Level6_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level6");
			Level1_status_game = 6;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray9 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray9, out hit) && hit.collider.gameObject == levelload7 && Level7_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level7");
			Level1_status_game = 7;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray10 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray10, out hit) && hit.collider.gameObject == levelload8 && Level8_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level8");
			Level1_status_game = 8;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray11 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray11, out hit) && hit.collider.gameObject == levelload9 && Level9_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level9");
			Level1_status_game = 9;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray12 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray12, out hit) && hit.collider.gameObject == levelload10 && Level10_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level10");
			Level1_status_game = 10;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray13 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Level 11 follows the same pattern: scene "level11", and Level1_status_game becomes 11.
		if (Physics.Raycast (ray13, out hit) && hit.collider.gameObject == levelload11 && Level11_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level11");
			Level1_status_game = 11;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray14 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray14, out hit) && hit.collider.gameObject == levelload12 && Level12_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level12");
			Level1_status_game = 12;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray15 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray15, out hit) && hit.collider.gameObject == levelload13 && Level13_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level13");
			Level1_status_game = 13;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray16 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray16, out hit) && hit.collider.gameObject == levelload14 && Level14_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level14");
			Level1_status_game = 14;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray17 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray17, out hit) && hit.collider.gameObject == levelload15 && Level15_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level15");
			Level1_status_game = 15;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray18 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray18, out hit) && hit.collider.gameObject == levelload16 && Level16_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level16");
			Level1_status_game = 16;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray19 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray19, out hit) && hit.collider.gameObject == levelload17 && Level17_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level17");
			Level1_status_game = 17;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray20 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray20, out hit) && hit.collider.gameObject == levelload18 && Level18_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level18");
			Level1_status_game = 18;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray21 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray21, out hit) && hit.collider.gameObject == levelload19 && Level19_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level19");
			Level1_status_game = 19;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray22 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray22, out hit) && hit.collider.gameObject == levelload20 && Level20_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level20");
			Level1_status_game = 20;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray23 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Level 21 follows the same pattern: scene "level21", and Level1_status_game becomes 21.
		if (Physics.Raycast (ray23, out hit) && hit.collider.gameObject == levelload21 && Level21_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level21");
			Level1_status_game = 21;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray24 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray24, out hit) && hit.collider.gameObject == levelload22 && Level22_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level22");
			Level1_status_game = 22;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray25 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray25, out hit) && hit.collider.gameObject == levelload23 && Level23_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level23");
			Level1_status_game = 23;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray26 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray26, out hit) && hit.collider.gameObject == levelload24 && Level24_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level24");
			Level1_status_game = 24;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray27 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray27, out hit) && hit.collider.gameObject == levelload25 && Level25_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level25");
			Level1_status_game = 25;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray28 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray28, out hit) && hit.collider.gameObject == levelload26 && Level26_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level26");
			Level1_status_game = 26;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray29 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray29, out hit) && hit.collider.gameObject == levelload27 && Level27_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level27");
			Level1_status_game = 27;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray30 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray30, out hit) && hit.collider.gameObject == levelload28 && Level28_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level28");
			Level1_status_game = 28;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray31 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray31, out hit) && hit.collider.gameObject == levelload29 && Level29_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level29");
			Level1_status_game = 29;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray32 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray32, out hit) && hit.collider.gameObject == levelload30 && Level30_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level30");
			Level1_status_game = 30;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray33 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Level 31 follows the same pattern: scene "level31", and Level1_status_game becomes 31.
		if (Physics.Raycast (ray33, out hit) && hit.collider.gameObject == levelload31 && Level31_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level31");
			Level1_status_game = 31;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray34 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray34, out hit) && hit.collider.gameObject == levelload32 && Level32_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level32");
			Level1_status_game = 32;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray35 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray35, out hit) && hit.collider.gameObject == levelload33 && Level33_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level33");
			Level1_status_game = 33;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray36 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray36, out hit) && hit.collider.gameObject == levelload34 && Level34_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level34");
			Level1_status_game = 34;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray37 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray37, out hit) && hit.collider.gameObject == levelload35 && Level35_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level35");
			Level1_status_game = 35;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray38 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray38, out hit) && hit.collider.gameObject == levelload36 && Level36_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level36");
			Level1_status_game = 36;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray39 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray39, out hit) && hit.collider.gameObject == levelload37 && Level37_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level37");
			Level1_status_game = 37;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray40 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray40, out hit) && hit.collider.gameObject == levelload38 && Level38_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level38");
			Level1_status_game = 38;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray41 = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray41, out hit) && hit.collider.gameObject == levelload39 && Level39_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level39");
			Level1_status_game = 39;
		}
		}
		
		if (Input.GetMouseButtonUp(0)){
		Ray ray42 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// The last level block: scene "level40", and Level1_status_game becomes 40.
		if (Physics.Raycast (ray42, out hit) && hit.collider.gameObject == levelload40 && Level40_status == 0){
		gruzdistance.pause_game_over = 0;
		GAME_PAUSED.PAUSED_GAME = 0;
		Finish.Finish_LEVEL = 0;
			Application.LoadLevel ("level40");
			Level1_status_game = 40;
		}
		}
		
		// показать настройки затем 
		
	if (SETTINGS_SCREENS == 1)
	{
	 // Visibility blocks run in this order: settings, game mode, start, first level page, SP2,
	 // SP3, SP4, seasons. Each sets all eight panels, so when two flags are 1, the later block's
	 // choice is the one left standing. Example: with SETTINGS_SCREENS and GAME_START_SCREEN both
	 // 1, the start panel shows.
	 ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive(true);
	 BUTTONS_ALL_GAME_MODES.SetActive(false);
		GAME_SELECT_LEVELS_SP4.SetActive(false);
			GAME_SELECT_LEVELS_SP3.SetActive(false);
				GAME_SELECT_LEVELS_SP2.SetActive(false);
					GAME_SELECT_SESONS_EMPTY.SetActive(false);
		GAME_START_SCREEN_EMPTY.SetActive (false);
		GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive (false);
	}
	
// показываем меню выбор очередежности игры (building mode/free mode)
if (GAME_SELECT_MODE_GAME_SCREEN == 1)
	{
	 // Shows only the game-mode buttons. A later block that also has its flag at 1 replaces this
	 // choice.
	 ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive(false);
	 BUTTONS_ALL_GAME_MODES.SetActive(true);
		GAME_SELECT_LEVELS_SP4.SetActive(false);
			GAME_SELECT_LEVELS_SP3.SetActive(false);
				GAME_SELECT_LEVELS_SP2.SetActive(false);
					GAME_SELECT_SESONS_EMPTY.SetActive(false);
		GAME_START_SCREEN_EMPTY.SetActive (false);
		GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive (false);
	}
// меню всех активированных кнопок главоного экрана
	if (GAME_START_SCREEN == 1)
	{
	 // Shows only the start panel. It runs after the settings and game-mode blocks, so it wins
	 // over them when their flags are still 1.
	 ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive(false);
	  BUTTONS_ALL_GAME_MODES.SetActive(false);
	  GAME_SELECT_LEVELS_SP4.SetActive(false);
			GAME_SELECT_LEVELS_SP3.SetActive(false);
				GAME_SELECT_LEVELS_SP2.SetActive(false);
					GAME_SELECT_SESONS_EMPTY.SetActive(false);
		GAME_START_SCREEN_EMPTY.SetActive (true);
		GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive (false);
	}
	
	// меню выбора уровней
	
	if (GAME_SELECT_LEVELS_SCREEN == 1)
	{
	 // Shows only the first level-list panel, GAME_SELECT_LEVELS_SCREEN_EMPTY.
	 ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive(false);
	   BUTTONS_ALL_GAME_MODES.SetActive(false);
	   GAME_SELECT_LEVELS_SP4.SetActive(false);
			GAME_SELECT_LEVELS_SP3.SetActive(false);
				GAME_SELECT_LEVELS_SP2.SetActive(false);
					GAME_SELECT_SESONS_EMPTY.SetActive(false);
		GAME_START_SCREEN_EMPTY.SetActive (false);
		GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive (true);
	}
	
	// выбираем уровени EMPTY
	
	if (GAME_SELECT_LEVELS_SCREEN2 == 1)
	{
	 // Shows only SP2, the second page of the first season's level list.
	 ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive(false);
	  BUTTONS_ALL_GAME_MODES.SetActive(false);
	   GAME_SELECT_LEVELS_SP4.SetActive(false);
			GAME_SELECT_LEVELS_SP2.SetActive(true);
				GAME_SELECT_LEVELS_SP3.SetActive(false);
					GAME_SELECT_SESONS_EMPTY.SetActive(false);
		GAME_START_SCREEN_EMPTY.SetActive (false);
		GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive (false);
	}
	
	// выбор уровней СЕЗОН ЗИМА 
	
	if (GAME_SELECT_LEVELS_SCREEN3_ZIMA == 1)
	{
	 // Shows only SP3, the first winter page.
	 ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive(false);
	  BUTTONS_ALL_GAME_MODES.SetActive(false);
	   GAME_SELECT_LEVELS_SP4.SetActive(false);
			GAME_SELECT_LEVELS_SP3.SetActive(true);
				GAME_SELECT_LEVELS_SP2.SetActive(false);
					GAME_SELECT_SESONS_EMPTY.SetActive(false);
		GAME_START_SCREEN_EMPTY.SetActive (false);
		GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive (false);
	}
	
	// выбираем уровени СЕЗОН ЗИМА продолдение 2
	
	
	
		if (GAME_SELECT_LEVELS_SCREEN4_ZIMA == 1)
	{
	 // Shows only SP4, the second winter page. It comes after the SP3 block, so SP4 wins if both
	 // winter flags are 1.
	 ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive(false);
	  BUTTONS_ALL_GAME_MODES.SetActive(false);
	   GAME_SELECT_LEVELS_SP4.SetActive(true);
			GAME_SELECT_LEVELS_SP3.SetActive(false);
				GAME_SELECT_LEVELS_SP2.SetActive(false);
					GAME_SELECT_SESONS_EMPTY.SetActive(false);
		GAME_START_SCREEN_EMPTY.SetActive (false);
		GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive (false);
	}
	
	
	// меню выбора сезонов
	
	
	if (GAME_SELECT_SESONS_SCREEN == 1)
	{
	 // Last visibility block, so the season panel shows whenever GAME_SELECT_SESONS_SCREEN is 1,
	 // whatever the other flags hold.
	 ALL_SETTINGS_BUTTONS_SHOWHIDE.SetActive(false);
	   BUTTONS_ALL_GAME_MODES.SetActive(false);
	   GAME_SELECT_LEVELS_SP4.SetActive(false);
			GAME_SELECT_LEVELS_SP3.SetActive(false);
				GAME_SELECT_LEVELS_SP2.SetActive(false);
					GAME_SELECT_SESONS_EMPTY.SetActive(true);
		GAME_START_SCREEN_EMPTY.SetActive (false);
		GAME_SELECT_LEVELS_SCREEN_EMPTY.SetActive (false);
	}
	
		if (Input.GetMouseButtonUp(0)){
		Ray ray43 = Camera.main.ScreenPointToRay (Input.mousePosition);
		// The quit button is checked after the panel switches of this frame. Application.Quit
		// closes a built player and is ignored in the Unity editor.
		if (Physics.Raycast (ray43, out hit) && hit.collider.gameObject == exit_to_menu){
		
			Application.Quit ();
		}
		}
	}
}
