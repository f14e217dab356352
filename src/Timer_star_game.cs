/*
 * Counts a level's time limit down every frame, ends the run when the clock reaches zero, and
 * saves a one-to-three star rating for the current level into PlayerPrefs once the level is
 * finished. Update reads static flags that other classes share: Finish.Finish_LEVEL marks the
 * level as finished, gruzdistance.pause_game_over and GAME_PAUSED.PAUSED_GAME freeze the clock,
 * and Menu_global supplies the current level number and each level's stored star status. The
 * remaining time is compared against three thresholds set on the component, both to choose the
 * saved rating and to show one of three star objects. OnGUI then prints the whole seconds left.
 * Start has to clear the static finish flag before the first Update, because a static value of 1
 * left over from earlier would freeze the clock and start saving at once.
 */
using UnityEngine;

public class Timer_star_game : MonoBehaviour
	{
	/// <summary>
	/// Seconds left on the clock. It starts from the value set on the component, loses deltaTime
	/// each running frame, and is clamped at 0 when it runs out.
	/// </summary>
	public float TIMER_LEVEL_t;
	/// <summary>
	/// Thresholds against the remaining time, each tested with strict less-than. TIMER_STAR01 goes
	/// with the 3-star save and stars_entity3, TIMER_STAR02 with 2 stars and stars_entity2, and
	/// TIMER_STAR03 with 1 star and stars_entity1.
	/// </summary>
	public float TIMER_STAR01;
	public float TIMER_STAR02;
	public float TIMER_STAR03;
	public static int STATUS_LEVEL_STAR;

	public static int STATUS_LEVEL_STAR2;

	public static int STATUS_LEVEL_STAR3;
	
	/// <summary>
	/// Caption label that OnGUI fills with fixed text; GUI_TIMER_TEXT_t below receives the number.
	/// </summary>
	public GUIText GUI_TIMER_TEXT;
	
	public GUIText GUI_TIMER_TEXT_t;
	
	
	/// <summary>
	/// At most one of these three objects is switched on by the display step at the end of Update.
	/// stars_entity1 shows the TIMER_STAR03 case and stars_entity3 shows the TIMER_STAR01 case.
	/// </summary>
	public GameObject stars_entity1;
	
	public GameObject stars_entity2;
	
	public GameObject stars_entity3;

	public int STARS_CURENT;
		/// <summary>
		/// Resets the shared finish flag, so that Update's countdown runs and no rating is written
		/// until the flag is set to 1 again.
		/// </summary>
		void Start()
	{
	
	Finish.Finish_LEVEL=0;
	

		
	}

	/// <summary>
	/// Runs in three steps each frame: advance or stop the clock, save a rating if the level is
	/// finished, then refresh the star objects. The saving and display steps both read
	/// TIMER_LEVEL_t after this frame's countdown.
	/// </summary>
	void Update () 
	{
	
	// All three flags must be 0 for the clock to move. Once any of them is nonzero the time holds
	// still, so the saving and display steps below keep seeing the same value on every later
	// frame.
	if(Finish.Finish_LEVEL==0 && gruzdistance.pause_game_over==0 &&GAME_PAUSED.PAUSED_GAME==0)
	{
	// Subtracting deltaTime keeps the countdown in real seconds whatever the frame rate; at 60
	// frames per second each frame takes off about 0.0167.
	TIMER_LEVEL_t-=Time.deltaTime;
	}
	
	
	
	if (TIMER_LEVEL_t<=0.0f)
		{
		// One frame's deltaTime can overshoot, for example 0.01 - 0.02 = -0.01. Clamping keeps the
		// time at 0, so the displayed number and the threshold tests never see a negative value.
		TIMER_LEVEL_t=0;
		// Setting this shared flag is what stops the countdown: from the next frame the condition
		// above fails.
		gruzdistance.pause_game_over=1;
		
		}
			

		
		
		

		
		// The saving step runs on every frame while Finish_LEVEL is 1, because nothing here clears
		// the flag. With the clock frozen, the same key and value are written again each frame.
		// Menu_global.Level1_status_game holds the current level number, and each value from 1 to
		// 40 selects one block below.
		if (Finish.Finish_LEVEL==1 )
		
		{
		
		
		
		
		
		// Every level block has this shape. Three independent ifs write 3, 2 and 1 to that level's
		// key, and when several match, the last write wins. With thresholds 60, 40 and 20 and a
		// stored status of 0: 50 seconds left writes only 3; 30 left writes 3 and then 2, leaving
		// 2; 10 left ends at 1; and 70 left writes nothing.
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==1)
		{
		// The stored status limits which writes happen: 3 needs a status below 4, 2 needs one
		// below 3, and 1 needs one below 2. With status 2 and 10 seconds left, the block writes 3
		// and then 2 and skips the 1, leaving 2. With status 3, only the 3 is written, and a
		// status of 4 or more blocks all three writes.
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level1_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level1_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level1_status_stars<3)
		{
			PlayerPrefs.SetInt("Level1_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level1_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level1_star_0",1);
		}
		}
		
		// Level 2 reads its own Level2_status_stars and writes "Level2_star_0". Only the level
		// number changes from block to block, so a change to the rating rule has to be made the
		// same way in all forty blocks.
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==2)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level2_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level2_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level2_status_stars<3)
		{
			PlayerPrefs.SetInt("Level2_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level2_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level2_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==3)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level3_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level3_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level3_status_stars<3)
		{
			PlayerPrefs.SetInt("Level3_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level3_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level3_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==4)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level4_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level4_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level4_status_stars<3)
		{
			PlayerPrefs.SetInt("Level4_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level4_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level4_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==5)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level5_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level5_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level5_status_stars<3)
		{
			PlayerPrefs.SetInt("Level5_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level5_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level5_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==6)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level6_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level6_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level6_status_stars<3)
		{
			PlayerPrefs.SetInt("Level6_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level6_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level6_star_0",1);
		}
		}
		
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==7)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level7_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level7_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level7_status_stars<3)
		{
			PlayerPrefs.SetInt("Level7_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level7_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level7_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==8)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level8_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level8_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level8_status_stars<3)
		{
			PlayerPrefs.SetInt("Level8_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level8_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level8_star_0",1);
		}
		}
		
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==9)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level9_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level9_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level9_status_stars<3)
		{
			PlayerPrefs.SetInt("Level9_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level9_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level9_star_0",1);
		}
		}
		
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==10)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level10_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level10_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level10_status_stars<3)
		{
			PlayerPrefs.SetInt("Level10_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level10_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level10_star_0",1);
		}
		}
		
		
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==11)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level11_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level11_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level11_status_stars<3)
		{
			PlayerPrefs.SetInt("Level11_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level11_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level11_star_0",1);
		}
		}
		
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==12)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level12_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level12_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level12_status_stars<3)
		{
			PlayerPrefs.SetInt("Level12_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level12_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level12_star_0",1);
		}
		}
		
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==13)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level13_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level13_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level13_status_stars<3)
		{
			PlayerPrefs.SetInt("Level13_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level13_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level13_star_0",1);
		}
		}
		
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==14)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level14_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level14_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level14_status_stars<3)
		{
			PlayerPrefs.SetInt("Level14_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level14_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level14_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==15)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level15_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level15_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level15_status_stars<3)
		{
			PlayerPrefs.SetInt("Level15_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level15_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level15_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==16)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level16_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level16_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level16_status_stars<3)
		{
			PlayerPrefs.SetInt("Level16_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level16_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level16_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==17)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level17_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level17_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level17_status_stars<3)
		{
			PlayerPrefs.SetInt("Level17_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level17_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level17_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==18)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level18_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level18_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level18_status_stars<3)
		{
			PlayerPrefs.SetInt("Level18_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level18_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level18_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==19)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level19_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level19_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level19_status_stars<3)
		{
			PlayerPrefs.SetInt("Level19_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level19_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level19_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==20)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level20_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level20_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level20_status_stars<3)
		{
			PlayerPrefs.SetInt("Level20_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level20_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level20_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==21)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level21_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level21_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level21_status_stars<3)
		{
			PlayerPrefs.SetInt("Level21_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level21_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level21_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==22)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level22_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level22_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level22_status_stars<3)
		{
			PlayerPrefs.SetInt("Level22_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level22_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level22_star_0",1);
		}
		}
		
			// Level 23 follows the same pattern, using Level23_status_stars and the key
			// "Level23_star_0".
			if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==23)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level23_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level23_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level23_status_stars<3)
		{
			PlayerPrefs.SetInt("Level23_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level23_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level23_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==24)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level24_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level24_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level24_status_stars<3)
		{
			PlayerPrefs.SetInt("Level24_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level24_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level24_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==25)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level25_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level25_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level25_status_stars<3)
		{
			PlayerPrefs.SetInt("Level25_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level25_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level25_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==26)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level26_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level26_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level26_status_stars<3)
		{
			PlayerPrefs.SetInt("Level26_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level26_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level26_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==27)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level27_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level27_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level27_status_stars<3)
		{
			PlayerPrefs.SetInt("Level27_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level27_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level27_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==28)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level28_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level28_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level28_status_stars<3)
		{
			PlayerPrefs.SetInt("Level28_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level28_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level28_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==29)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level29_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level29_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level29_status_stars<3)
		{
			PlayerPrefs.SetInt("Level29_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level29_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level29_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==30)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level30_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level30_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level30_status_stars<3)
		{
			PlayerPrefs.SetInt("Level30_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level30_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level30_star_0",1);
		}
		}
		
		
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==31)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level31_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level31_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level31_status_stars<3)
		{
			PlayerPrefs.SetInt("Level31_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level31_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level31_star_0",1);
		}
		}
		
		
		
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==32)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level32_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level32_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level32_status_stars<3)
		{
			PlayerPrefs.SetInt("Level32_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level32_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level32_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==33)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level33_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level33_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level33_status_stars<3)
		{
			PlayerPrefs.SetInt("Level33_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level33_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level33_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==34)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level34_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level34_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level34_status_stars<3)
		{
			PlayerPrefs.SetInt("Level34_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level34_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level34_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==35)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level35_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level35_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level35_status_stars<3)
		{
			PlayerPrefs.SetInt("Level35_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level35_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level35_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==36)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level36_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level36_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level36_status_stars<3)
		{
			PlayerPrefs.SetInt("Level36_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level36_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level36_star_0",1);
		}
		}
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==37)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level37_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level37_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level37_status_stars<3)
		{
			PlayerPrefs.SetInt("Level37_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level37_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level37_star_0",1);
		}
		}
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==38)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level38_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level38_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level38_status_stars<3)
		{
			PlayerPrefs.SetInt("Level38_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level38_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level38_star_0",1);
		}
		}
		
		
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==39)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level39_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level39_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level39_status_stars<3)
		{
			PlayerPrefs.SetInt("Level39_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level39_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level39_star_0",1);
		}
		}
		
		// Level 40 is the highest number handled, so a Level1_status_game above 40, or below 1,
		// saves no rating at all.
		if (Finish.Finish_LEVEL==1   && Menu_global.Level1_status_game==40)
		{
		if (TIMER_LEVEL_t<TIMER_STAR01 && Menu_global.Level40_status_stars<4) 
		{
			PlayerPrefs.SetInt("Level40_star_0",3);
		}
		if (TIMER_LEVEL_t<TIMER_STAR02  && Menu_global.Level40_status_stars<3)
		{
			PlayerPrefs.SetInt("Level40_star_0",2);
		}
		if (TIMER_LEVEL_t<TIMER_STAR03  && Menu_global.Level40_status_stars<2) 
		{
			PlayerPrefs.SetInt("Level40_star_0",1);
		}
		}
		
		
		}
		
		

		
		
		
	// The display step runs every frame, whether or not the level is finished or paused. The three
	// ifs are tested in this order and each one switches one object on and the other two off, so
	// the last match wins. With thresholds 60, 40 and 20, 30 seconds left passes the first two
	// tests and ends with stars_entity2 shown.
	if (TIMER_LEVEL_t<TIMER_STAR01)
		{
	
		
		stars_entity1.SetActive(false);
		stars_entity2.SetActive(false);	
		stars_entity3.SetActive(true);		
		}
		
		// Overrides the previous branch whenever both match, because the time is also below
		// TIMER_STAR02.
		if (TIMER_LEVEL_t<TIMER_STAR02)
		{
		
		stars_entity1.SetActive(false);
		stars_entity2.SetActive(true);	
		stars_entity3.SetActive(false);
		}
		
		// When this also matches, it overrides both earlier branches and leaves only stars_entity1
		// on. If no threshold matches, for example with 70 seconds left, the three objects keep
		// whatever active states they already had.
		if (TIMER_LEVEL_t<TIMER_STAR03)
		{
		
		stars_entity1.SetActive(true);
		stars_entity2.SetActive(false);	
		stars_entity3.SetActive(false);
		}
		
	}




		

/// <summary>
/// Called by the immediate-mode GUI after Update, possibly more than once per frame. It only
/// rewrites two label strings from the current time.
/// </summary>
void OnGUI()

	{
	// Fixed caption text; only the second label changes over time.
	GUI_TIMER_TEXT.GetComponent<GUIText>().text= "Time"  ;
	// The int cast truncates toward zero, so 12.9 seconds shows "12" and the label already reads 0
	// during the final second. Concatenating with "" turns the number into the label's string.
	GUI_TIMER_TEXT_t.GetComponent<GUIText>().text=""+(int)TIMER_LEVEL_t;
		}	
	}
