/*
 * Each frame, copies Menu_global.Music_ON_OFF into the audio setup. At 0 it silences the global
 * listener volume and disables the listener and source on Music_Listern; at 1 it restores them;
 * other values change nothing.
 */
using UnityEngine;


public class OnOffMusic : MonoBehaviour
{
    public GameObject Music_Listern;


    private void Start()
    {
    }

    private void Update()
    {
        if (Menu_global.Music_ON_OFF == 0)
        {
            AudioListener.volume = 0f;
            Music_Listern.GetComponent<AudioListener>().enabled = false;
            Music_Listern.GetComponent<AudioSource>().enabled = false;
        }
        else
        {
            if (Menu_global.Music_ON_OFF == 1)
            {
                AudioListener.volume = 1f;
                Music_Listern.GetComponent<AudioListener>().enabled = true;
                Music_Listern.GetComponent<AudioSource>().enabled = true;
            }
        }
    }
}
