using UnityEngine;

public class rotate_sprite : MonoBehaviour
{
	public float Rotate_z;
	

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
		// Adds Rotate_z degrees per frame, so spin speed follows frame rate.
		transform.eulerAngles += new Vector3(0, 0, Rotate_z);
	}
}
