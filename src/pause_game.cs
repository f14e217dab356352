/*
 * Pauses and resumes play on Escape: pausea 1 sets timeScale to 0 and shows this renderer, pausea
 * 0 restores timeScale 1 and hides it. While paused, a left-click raycast onto pause1 loads the
 * Menu scene, and onto pause2 resumes.
 */
using UnityEngine;

public class pause_game : MonoBehaviour
{
    private RaycastHit hit;
    public GameObject pause1;
    public GameObject pause2;
    public int pausea = 0;

    // Use this for initialization
    void Start()
    {
		
    }

    void Update()
    {
        if (pausea == 0)
        {
            Time.timeScale = 1;
            renderer.enabled = false;
        }
        if (pausea == 1)
        {
            Time.timeScale = 0;
            renderer.enabled = true;
            if (Input.GetMouseButtonUp(0))
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray, out hit))
                {
                    if (hit.collider.gameObject == pause1)
                    {
                        Application.LoadLevel("Menu");
                    }
                }
            }
            if (Input.GetMouseButtonUp(0))
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray, out hit))
                {
                    if (hit.collider.gameObject == pause2)
                    {
                        // Time resumes on the next frame, because the pausea 0 branch already ran
                        // earlier in this one.
                        pausea = 0;
                    }
                }
            }
        }
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            // Turns 0 into 1 and 1 into 0; a value such as 2 becomes -1, which no branch handles.
            pausea = -pausea + 1;
        }
    }
}
