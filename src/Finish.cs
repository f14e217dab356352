using UnityEngine;

/// <summary>
/// Ends the level when the truck stands still at this object's spot: Finish_LEVEL goes to 1, the
/// next level is opened for the menu and the finish panel shows.
/// </summary>
public class Finish : MonoBehaviour
{
    /// <summary>
    /// Finish flag shared by every script. 0 means the level is running and 1 means it is finished.
    /// </summary>
    public static int Finish_LEVEL;
    public Transform truck;
    public GameObject FINISH_PANEL;
    /// <summary>
    /// The truck counts as parked while its pivot is closer than this to this object's pivot.
    /// </summary>
    public float finish_distance = 1.5f;

    private void Update()
    {
        // Only a running level can be finished: not after game over, and only once.
        if (Finish_LEVEL == 0 && gruzdistance.pause_game_over == 0)
        {
            float distance = Vector3.Distance(truck.position, transform.position);
            if (distance < finish_distance & CarControllerV2.Speed == 0.0f)
            {
                Finish_LEVEL = 1;
                // The menu treats a level as open once its key holds 0. Level 40 has no next level.
                if (Menu_global.Level1_status_game < 40)
                {
                    PlayerPrefs.SetInt("Level" + (Menu_global.Level1_status_game + 1), 0);
                }
            }
        }
        this.FINISH_PANEL.SetActive(Finish_LEVEL == 1);
    }
}
