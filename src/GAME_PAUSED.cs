/*
 * Runs the in-game pause and truck-light controls by casting a ray from the main camera through
 * the mouse position on each left-button release and comparing the hit object with the assigned
 * button objects. The pause and light states live in static ints that are shared with other
 * scripts. Every frame the code reapplies both states: it swaps the light button colours and the
 * flare, and it sets Time.timeScale and shows or hides the UI groups. Escape also toggles pause,
 * but only while Finish.Finish_LEVEL is 0. Start clears the finish flag and the light state.
 */
using UnityEngine;

public class GAME_PAUSED : MonoBehaviour
{
    /// <summary>
    /// Shared pause flag where 1 means paused and 0 means running; the Escape toggle computes 1
    /// minus the value, so it only behaves for 0 or 1.
    /// </summary>
    public static int PAUSED_GAME;
    private RaycastHit hit;
    public GameObject Pause_resume;
    public GameObject Pause_exit_to_menu;
    public GameObject PAUSE_HIDE_SHOW;
    public GameObject MOBILE_GUI3;
    public GameObject pause_button_game;
    public GameObject light_truck_button;
    public GameObject light_truck_button_GREEN;
    public GameObject light_truck_button_RED;
    public GameObject FLARE_KAMEAZ;
    public GameObject Icon_select_mode_camera;
    public static int light_truck_active;
    public Light light_truck_object;
    public GameObject SHOWHIDE_CAR;

    private void Start()
    {
        Finish.Finish_LEVEL = 0;
        light_truck_active = 0;
    }

    private void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out this.hit) && this.hit.collider.gameObject == this.pause_button_game)
            {
                PAUSED_GAME = 1;
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            Ray ray2 = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray2, out this.hit) && this.hit.collider.gameObject == this.light_truck_button)
            {
                // Computes 1 minus the value, so 0 becomes 1 and 1 becomes 0; the light's enabled
                // flag is flipped on its own rather than set from this value.
                light_truck_active = (-1 * light_truck_active) + 1;
                this.light_truck_object.enabled = !this.light_truck_object.enabled;
            }
        }
        // Both branches run every frame, so the button colours and the flare are forced to match
        // light_truck_active even if another script changes it.
        if (light_truck_active == 1)
        {
            this.light_truck_button_GREEN.SetActive(true);
            this.light_truck_button_RED.SetActive(false);
            this.FLARE_KAMEAZ.SetActive(true);
        }
        if (light_truck_active == 0)
        {
            this.light_truck_button_RED.SetActive(true);
            this.light_truck_button_GREEN.SetActive(false);
            this.FLARE_KAMEAZ.SetActive(false);
        }
        if (PAUSED_GAME == 0)
        {
            this.SHOWHIDE_CAR.SetActive(true);
            this.PAUSE_HIDE_SHOW.SetActive(false);
            Time.timeScale = 1f;
            this.MOBILE_GUI3.SetActive(true);
            this.Icon_select_mode_camera.SetActive(true);
            this.pause_button_game.SetActive(true);
            // These checks run after the unconditional SetActive(true) above, so a game-over or
            // finished level hides the pause button and camera icon again within the same frame.
            if (gruzdistance.pause_game_over == 1)
            {
                this.pause_button_game.SetActive(false);
                this.Icon_select_mode_camera.SetActive(false);
            }
            if (Finish.Finish_LEVEL == 1)
            {
                this.pause_button_game.SetActive(false);
                this.Icon_select_mode_camera.SetActive(false);
            }
        }
        if (PAUSED_GAME == 1)
        {
            this.SHOWHIDE_CAR.SetActive(false);
            this.MOBILE_GUI3.SetActive(false);
            // A timeScale of 0 stops scaled time, but Update keeps running, so the resume and exit
            // clicks below are still detected.
            Time.timeScale = 0f;
            gruzdistance.pause_game_over = 0;
            this.PAUSE_HIDE_SHOW.SetActive(true);
            this.pause_button_game.SetActive(false);
            this.Icon_select_mode_camera.SetActive(false);
            // The click that set PAUSED_GAME to 1 earlier in this frame is tested again here; it
            // only resumes if the ray hit Pause_resume.
            if (Input.GetMouseButtonUp(0))
            {
                Ray ray3 = Camera.main.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray3, out this.hit) && this.hit.collider.gameObject == this.Pause_resume)
                {
                    PAUSED_GAME = 0;
                }
            }
            if (Input.GetMouseButtonUp(0))
            {
                Ray ray4 = Camera.main.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray4, out this.hit) && this.hit.collider.gameObject == this.Pause_exit_to_menu)
                {
                    Application.LoadLevel("Menu");
                }
            }
        }
        // Escape toggles pause in both directions, for example 1 becomes 0, and it is ignored once
        // the level is finished.
        if (Finish.Finish_LEVEL == 0 && Input.GetKeyUp(KeyCode.Escape))
        {
            PAUSED_GAME = (-1 * PAUSED_GAME) + 1;
        }
    }
}
