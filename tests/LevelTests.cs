/*
 * Plays level 1 and checks its timer, star rating, pause handling, headlights, cameras, effects,
 * music, FPS counter, lighting and decorations. Each test reaches the level through PlayLevel1 and
 * advances it with waits, clicks and keys. It then reads whether GameObjects are active, the state
 * of their components, and static fields. Tests of menu settings go back to the menu, change a
 * value, and load the level again before checking.
 */
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
    [Fact]
    public void Timer_counts_down_shows_stars_by_time_left_and_ends_the_level_at_zero()
    {
        PlayLevel1();
        Assert.Equal("Time", Text("GUI_TIMER_TEXT"));
        // The timer starts at 59, so after 25 seconds it reads 59 − 25 = 34.
        Assert.Equal("59", Text("GUI_TIMER_TEXT_t"));
        Assert.True(Active("stars_entity3"));
        Run("wait 25");
        Assert.Equal("34", Text("GUI_TIMER_TEXT_t"));
        // With 34 seconds left the rating has dropped from three stars to two, and after 45
        // seconds in all (14 left) it drops to one.
        Assert.True(Active("stars_entity2"));
        Assert.False(Active("stars_entity3"));
        Run("wait 20");
        Assert.True(Active("stars_entity1"));
        Assert.Equal(0, gruzdistance.pause_game_over);
        // The extra 0.1 s past 60 seconds in all lets the timer reach 0, which ends the level
        // through pause_game_over.
        Run("wait 15.1");
        Assert.Equal("0", Text("GUI_TIMER_TEXT_t"));
        Assert.Equal(1, gruzdistance.pause_game_over);
        Assert.True(Active("BUTTON_GM_ACTIVE"));
    }

    [Fact]
    public void Stars_are_saved_on_finish_without_lowering_a_better_rating()
    {
        PlayLevel1();
        Run("wait 25");
        Park();
        // A finish after a 25-second wait earns two stars and an immediate finish earns three; a
        // later two-star run must leave the saved 3 in place.
        Assert.Equal(2, PlayerPrefs.GetInt("Level1_star_0"));
        Run("click restart_obackmenu");
        PlayLevel1();
        Park();
        Assert.Equal(3, PlayerPrefs.GetInt("Level1_star_0"));
        Run("click restart_obackmenu");
        PlayLevel1();
        Run("wait 25");
        Park();
        Assert.Equal(3, PlayerPrefs.GetInt("Level1_star_0"));
    }

    [Fact]
    public void Pause_freezes_the_level_until_resumed_or_left()
    {
        PlayLevel1();
        Run("click pause_button_game");
        // Pausing stops time entirely, so the timer text holds through two seconds of waiting.
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Active("PAUSE_HIDE_SHOW"));
        Assert.False(Active("SHOWHIDE_CAR") || Active("pause_button_game"));
        string time = Text("GUI_TIMER_TEXT_t");
        Run("wait 2");
        Assert.Equal(time, Text("GUI_TIMER_TEXT_t"));
        Run("click Pause_resume");
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Active("PAUSE_HIDE_SHOW"));
        // Escape opens the same pause screen as the pause button.
        Run("key Escape");
        Assert.True(Active("PAUSE_HIDE_SHOW"));
        Assert.Equal(0f, Time.timeScale);
        Run("click Pause_exit_to_menu");
        Assert.Equal("menu", Engine.SceneName);
    }

    [Fact]
    public void Escape_does_not_pause_a_finished_level()
    {
        PlayLevel1();
        Park();
        Run("key Escape");
        // Once the level is finished, Escape must neither set PAUSED_GAME nor show the pause
        // screen or its button.
        Assert.Equal(0, GAME_PAUSED.PAUSED_GAME);
        Assert.False(Active("PAUSE_HIDE_SHOW") || Active("pause_button_game"));
    }

    [Fact]
    public void Light_button_switches_the_headlights()
    {
        PlayLevel1();
        Light headlights = Find("light_truck_object").GetComponent<Light>();
        // The headlights start off, so the first click turns them on together with the green
        // button and the flare, and the second click turns them back off.
        Run("click light_truck_button");
        Assert.True(headlights.enabled);
        Assert.True(Active("light_truck_button_GREEN") && Active("FLARE_KAMEAZ"));
        Assert.False(Active("light_truck_button_RED"));
        Run("click light_truck_button");
        Assert.False(headlights.enabled);
        Assert.True(Active("light_truck_button_RED"));
        Assert.False(Active("light_truck_button_GREEN") || Active("FLARE_KAMEAZ"));
    }

    [Fact]
    public void Camera_button_steps_the_follow_camera_through_its_modes_and_wraps()
    {
        PlayLevel1();
        Transform camera = Find("follow camera").transform;
        // The camera starts 14 units up and 16 behind.
        Assert.Contains("follow camera (0.0, 14.0, -16.0)", Run("show follow camera"));
        Run("click Camera_button", "wait 5");
        // After one click and five seconds to settle, the camera faces yaw 45 and sits 16 units
        // from the truck in the horizontal plane.
        Assert.Equal(45f, camera.eulerAngles.y, 0);
        Assert.Equal(16f, Vector3.Distance(new Vector3(camera.position.x, 0f, camera.position.z), Truck.position), 3);
        // Seven more clicks make eight in all, and in that mode the camera settles 22 units up.
        for (int mode = 2; mode <= 8; mode++) Run("click Camera_button");
        Run("wait 5");
        Assert.Equal(22f, camera.position.y, 0);
        // Three more clicks, eleven in all, bring CAMERA_MODE1 back to 0.
        Run("click Camera_button", "click Camera_button", "click Camera_button");
        Assert.Equal(0, MODE_CAMERA_truck_parking.CAMERA_MODE1);
    }

    [Fact]
    public void Other_follow_cameras_keep_their_distance_behind_the_truck()
    {
        PlayLevel1();
        Run("drive 1 0 1", "wait 5");
        // This camera must sit exactly 5 up and 10 behind on z, on x = 0; the next camera matches
        // exactly on x and z and on height to three places.
        Assert.Equal(new Vector3(0f, 5f, Truck.position.z - 10f), Find("SmoothCameraC camera").transform.position);
        Transform camera = Find("NewBehaviourScript camera").transform;
        Assert.Equal(new Vector3(0f, 0f, Truck.position.z - 10f), new Vector3(camera.position.x, 0f, camera.position.z));
        Assert.Equal(Truck.position.y + 5f, camera.position.y, 3);
    }

    [Fact]
    public void Effects_follow_the_menu_settings()
    {
        PlayLevel1();
        // Colour correction is off with default settings. Turning it on in the menu enables it in
        // the next play, while bloom, left at its default, stays off.
        Assert.False(Find("follow camera").GetComponent<ColorCorrectionCurves>().enabled);
        Run("click restart_obackmenu", "click Settings_button", "click Color_EFF_button_plus", "click Back_Settings_button");
        PlayLevel1();
        Assert.True(Find("follow camera").GetComponent<ColorCorrectionCurves>().enabled);
        Assert.False(Find("follow camera").GetComponent<FastBloom>().enabled);
    }

    [Fact]
    public void Music_follows_the_menu_setting_and_is_muted_while_paused()
    {
        PlayLevel1();
        // With music off by default the listener volume is 0 and the AudioListener is disabled;
        // turning music on in the menu gives volume 1 and enables it.
        Assert.Equal(0f, AudioListener.volume);
        Assert.False(Find("Music_Listern").GetComponent<AudioListener>().enabled);
        Run("click pause_button_game");
        // Pausing mutes the level's music and resuming unmutes it.
        Assert.True(Find("Music_level001").GetComponent<AudioSource>().mute);
        Run("click Pause_resume");
        Assert.False(Find("Music_level001").GetComponent<AudioSource>().mute);
        Run("click restart_obackmenu", "click Settings_button", "click MUSIC_button_plus", "click Back_Settings_button");
        PlayLevel1();
        Assert.Equal(1f, AudioListener.volume);
        Assert.True(Find("Music_Listern").GetComponent<AudioListener>().enabled);
    }

    [Fact]
    public void Fps_counter_shows_the_average_rate_in_its_colour()
    {
        PlayLevel1();
        GUIText fps = Find("HUDFPS").GetComponent<GUIText>();
        Run("wait 0.5");
        // At the default step the counter reads 60.00 FPS in green. A step of 1/20 s gives 20.00
        // FPS in yellow, and 1/5 s gives red; each wait lets the average settle at the new rate.
        Assert.Equal("60.00 FPS", fps.text);
        Assert.Equal(Color.green, fps.material.color);
        Engine.FrameStep = 1f / 20f;
        Run("wait 1");
        Assert.Equal("20.00 FPS", fps.text);
        Assert.Equal(Color.yellow, fps.material.color);
        Engine.FrameStep = 1f / 5f;
        Run("wait 2");
        Assert.Equal(Color.red, fps.material.color);
    }

    [Fact]
    public void Day_and_night_set_the_sun_and_ambient_light_and_the_flares()
    {
        PlayLevel1();
        DAY_CYCLES_NIGHT cycle = Find("DAY_CYCLES_NIGHT").GetComponent<DAY_CYCLES_NIGHT>();
        // A day colour that is not the default makes the next equality checks meaningful, rather
        // than two default colours matching.
        Assert.NotEqual(default(Color), cycle.col_day);
        Assert.Equal(cycle.col_day, Find("Sun_light").GetComponent<Light>().color);
        Assert.Equal(cycle.color_ambient, RenderSettings.ambientLight);
        Assert.False(Active("FLARE_GABARITS_CAR"));
        // Setting Level21 to 0 opens it so the menu loads it; the flare that is off in level 1 is
        // on there.
        PlayerPrefs.SetInt("Level21", 0);
        Run("click restart_obackmenu", "click start_game", "click Button_Parking_MODE", "click SESON2_button", "click levelload21");
        Assert.Equal("level21", Engine.SceneName);
        Assert.True(Active("FLARE_GABARITS_CAR"));
    }

    [Fact]
    public void Decorations_scroll_spin_and_shadow_the_truck()
    {
        PlayLevel1();
        Run("drive 1 1 1");
        // The texture offset moves at 0.5 per second of game time.
        Assert.Equal(Time.time * 0.5f, Find("Move_texture").GetComponent<Renderer>().material.mainTextureOffset.x, 4);
        Assert.Equal(62 * 2f, Find("rotate_sprite").transform.eulerAngles.z, 2);
        Transform shadow = Find("shadows").transform;
        // The shadow follows the truck on x and z at a fixed height of −1.9, lies flat at 90°
        // pitch and turns with the truck's yaw.
        Assert.Equal(new Vector3(Truck.position.x, -1.9f, Truck.position.z), shadow.position);
        Assert.Equal(90f, shadow.eulerAngles.x, 2);
        Assert.Equal(Truck.eulerAngles.y, shadow.eulerAngles.y, 0.005f);
    }

    [Fact]
    public void Older_overlays_show_on_escape_and_resume_or_leave_for_the_menu()
    {
        PlayLevel1();
        Renderer overlay = Find("menuselect").GetComponent<Renderer>();
        // Escape also shows the older menuselect overlay and stops time; its buttons switch to the
        // pause_game overlay and then leave for the menu.
        Run("key Escape");
        Assert.True(overlay.enabled);
        Assert.Equal(0f, Time.timeScale);
        Run("click menuselect_pause2");
        Assert.False(overlay.enabled);
        Assert.True(Find("pause_game").GetComponent<Renderer>().enabled);
        Run("click pause_game_pause1");
        Assert.Equal("menu", Engine.SceneName);
    }
}
