/*
 * Checks driving and the ways a level ends, all in level 1. The shared constructor takes each test
 * there from the menu, and a test then drives and waits with the player's commands. Results are
 * read from the truck's Transform, CarControllerV2.Speed, gruzdistance.pause_game_over,
 * Finish.Finish_LEVEL and PlayerPrefs. Each end state is checked both for what it shows and for
 * what it blocks afterwards: movement, the timer, or a later finish.
 */
using UnityEngine;
using Xunit;

public class DrivingTests : GameTest
{
    /// <summary>
    /// xUnit builds a new instance for every test, so every test starts in a freshly reset level 1.
    /// </summary>
    public DrivingTests() { PlayLevel1(); }

    [Fact]
    public void Truck_drives_turns_and_comes_to_rest()
    {
        Run("drive 1 0 1");
        Assert.True(CarControllerV2.Speed > 0f);
        Assert.True(Truck.position.z > 2f);
        // The third argument is the precision in decimal places: with no steering the truck must
        // stay on x = 0 to three places.
        Assert.Equal(0f, Truck.position.x, 3);
        Run("drive 1 1 0.5");
        Assert.True(Truck.eulerAngles.y > 5f);
        Run("wait 2");
        // Two seconds without input must bring the speed to exactly 0, and the next second checks
        // that the truck then stays put instead of creeping.
        Assert.Equal(0f, CarControllerV2.Speed);
        Vector3 rest = Truck.position;
        Run("wait 1");
        Assert.Equal(rest, Truck.position);
    }

    [Fact]
    public void A_standing_truck_does_not_turn_and_a_paused_one_does_not_move()
    {
        Run("drive 0 1 1");
        Assert.Equal(0f, Truck.eulerAngles.y);
        // Once the game is paused, driving input must leave the truck at z = 0.
        Run("click pause_button_game", "drive 1 0 1");
        Assert.Equal(0f, Truck.position.z);
    }

    [Fact]
    public void Reversing_moves_back_and_never_trips_the_cargo_rule()
    {
        Run("drive -1 0 3");
        Assert.True(CarControllerV2.Speed < 0f);
        // The truck ends more than 9 units back, yet pause_game_over stays 0, so reversing must
        // never trigger the rule that ends the level.
        Assert.True(Truck.position.z < -9f);
        Assert.Equal(0, gruzdistance.pause_game_over);
    }

    [Fact]
    public void Cargo_left_more_than_9_units_behind_ends_the_level()
    {
        // Two seconds forward and one of waiting are enough to end the level, which sets
        // pause_game_over to 1.
        Run("drive 1 0 2", "wait 1");
        Assert.Equal(1, gruzdistance.pause_game_over);
        Assert.True(Active("BUTTON_GM_ACTIVE"));
        Assert.False(Find("Music_level001").GetComponent<AudioSource>().enabled);
        Assert.False(Active("MOBILE_GUI") || Active("pause_button_game"));
        Vector3 end = Truck.position;
        Run("drive 1 0 1");
        Assert.Equal(end, Truck.position);
        // The restart click must log this text and reload level 1 with the truck at z = 0 and
        // Car_control back on.
        Assert.Contains("restart level 11", Run("click restart_object"));
        Assert.Equal("level1", Engine.SceneName);
        Assert.Equal(0f, Truck.position.z);
        Assert.False(Active("BUTTON_GM_ACTIVE"));
        Assert.True(gruzdistance.Car_control);
    }

    [Fact]
    public void Parking_at_the_finish_ends_the_level_and_opens_the_next()
    {
        Park();
        Assert.Equal(1, Finish.Finish_LEVEL);
        Assert.True(Active("FINISH_PANEL"));
        Assert.Equal(3, PlayerPrefs.GetInt("Level1_star_0"));
        // GetInt defaults to 1 here, so reading 0 shows the finish wrote Level2 as 0, the value
        // the menu treats as open.
        Assert.Equal(0, PlayerPrefs.GetInt("Level2", 1));
        string time = Text("GUI_TIMER_TEXT_t");
        Run("wait 2");
        Assert.Equal(time, Text("GUI_TIMER_TEXT_t"));
        Run("click restart_object_finish");
        Assert.Equal("level1", Engine.SceneName);
        Assert.False(Active("FINISH_PANEL"));
        Run("click restart_obackmenu", "click start_game");
        Assert.Equal("menu", Engine.SceneName);
        Assert.Equal("texture_level2_open", Sprite("levelload2"));
        Run("click Button_Parking_MODE", "click SESON1_button", "click levelload2");
        Assert.Equal("level2", Engine.SceneName);
    }

    [Fact]
    public void Stopping_short_or_driving_through_the_spot_finishes_nothing()
    {
        // A short push stops before the finish and a longer one carries the truck past it; neither
        // may finish the level, and Level2 still reads the default 1.
        Run("drive 1 0 0.4", "wait 1");
        Assert.Equal(0f, CarControllerV2.Speed);
        Assert.Equal(0, Finish.Finish_LEVEL);
        Run("drive 1 0 1.5");
        Assert.True(Truck.position.z > 5f);
        Run("wait 2");
        Assert.Equal(0, Finish.Finish_LEVEL);
        Assert.False(Active("FINISH_PANEL"));
        Assert.Equal(1, PlayerPrefs.GetInt("Level2", 1));
    }

    [Fact]
    public void A_level_over_cannot_be_finished()
    {
        Run("drive 1 0 2", "wait 1");
        // Placing the truck on the finish after the level has ended must not count as a finish.
        Truck.position = Find("finish").transform.position;
        Run("wait 1");
        Assert.Equal(0, Finish.Finish_LEVEL);
    }

    [Fact]
    public void The_last_level_opens_no_further_level()
    {
        PlayerPrefs.SetInt("Level40", 0);
        Run("click restart_obackmenu", "click start_game", "click Button_Parking_MODE", "click SESON2_button", "click next_sel_levels_z2", "click levelload40");
        Park();
        Assert.Equal(1, Finish.Finish_LEVEL);
        Assert.Equal(3, PlayerPrefs.GetInt("Level40_star_0"));
        // With a default of -1, reading -1 shows that finishing the last level wrote no Level41
        // key.
        Assert.Equal(-1, PlayerPrefs.GetInt("Level41", -1));
    }
}
