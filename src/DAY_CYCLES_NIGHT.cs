/*
 * Applies the day sun color and ambient light once at start, then each frame shows the car flare
 * object only while NIGHT equals 1.
 */
using UnityEngine;

public class DAY_CYCLES_NIGHT : MonoBehaviour {

	public int DAY;
	public int NIGHT;
	public GameObject FLARE_GABARITS_CAR;
	public GameObject DIRECTIONAL_LIGHT;
	
	public Color color_ambient;
	public Light Sun_light;
	public Color col_day;

	// Use this for initialization
	void Start () {
		Sun_light.light.color = col_day;
		RenderSettings.ambientLight = color_ambient;
	}
	
	// Update is called once per frame
	void Update () {
		// Any other value, including 0 or 2, hides the flare.
		if (NIGHT == 1)
		{
			FLARE_GABARITS_CAR.SetActive(true);

		}
		else
		{
			FLARE_GABARITS_CAR.SetActive(false);
		}
	}
}
