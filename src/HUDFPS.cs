/*
 * Shows a frame-rate readout on the attached GUIText, averaging per-frame rates over
 * updateInterval seconds of unscaled time and colouring the text by threshold. If no GUIText is
 * attached, the component logs a message and disables itself.
 */
using UnityEngine;

public class HUDFPS : MonoBehaviour
{
    private int frames;
    public float updateInterval = 0.2f;
    private float accum;
    private float timeleft;

    private void Start()
    {
        if (!base.guiText)
        {
            Debug.Log("UtilityFramesPerSecond needs a GUIText component!");
            base.enabled = false;
        }
        else
        {
            this.timeleft = this.updateInterval;
        }
    }

    private void Update()
    {
        this.timeleft -= Time.unscaledDeltaTime;
        // Uses timeScale divided by real frame time, so a 0.02 s frame at timeScale 1 adds 50, and
        // paused frames add 0.
        this.accum += Time.timeScale / Time.unscaledDeltaTime;
        this.frames++;
        if (this.timeleft <= 0f)
        {
            // Mean of the per-frame rates; for example, 12 frames summing 720 give 60 FPS, which
            // is shown in green.
            float fps = this.accum / this.frames;
            base.guiText.text = string.Format("{0:F2} FPS", fps);
            if (fps < 10f)
            {
                base.guiText.material.color = Color.red;
            }
            else if (fps < 30f)
            {
                base.guiText.material.color = Color.yellow;
            }
            else
            {
                base.guiText.material.color = Color.green;
            }
            this.timeleft = this.updateInterval;
            this.accum = 0f;
            this.frames = 0;
        }
    }
}
