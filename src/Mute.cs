/*
 * Each frame, mutes this object's audio while GAME_PAUSED.PAUSED_GAME is 1 and unmutes it at 0;
 * other values change nothing.
 */
using UnityEngine;


public class Mute : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
        if (GAME_PAUSED.PAUSED_GAME == 1)
        {
            audio.mute = true;
        }
        else
        {
            if (GAME_PAUSED.PAUSED_GAME == 0)
            {
                audio.mute = false;
            }
        }
    }
}
