/*
 * Each frame, switches two camera post effects from global Menu_global flags: Color_corection_eff
 * drives color correction and Fast_bloom_eff drives bloom. A value of 1 enables the effect, 0
 * disables it, and any other value leaves the component as it is.
 */
using UnityEngine;


public class Settings : MonoBehaviour
{
    public ColorCorrectionCurves POST_EFFECTS_COLOR_CORRECTION;

    public FastBloom POST_EFFECTS_FAST_BLOOM;


    private void Start()
    {
    }

    private void Update()
    {
        if (Menu_global.Color_corection_eff == 1)
        {
            POST_EFFECTS_COLOR_CORRECTION.enabled = true;
        }
        else
        {
            if (Menu_global.Color_corection_eff == 0)
            {
                POST_EFFECTS_COLOR_CORRECTION.enabled = false;
            }
        }
        if (Menu_global.Fast_bloom_eff == 1)
        {
            POST_EFFECTS_FAST_BLOOM.enabled = true;
        }
        else
        {
            if (Menu_global.Fast_bloom_eff == 0)
            {
                POST_EFFECTS_FAST_BLOOM.enabled = false;
            }
        }
    }
}
