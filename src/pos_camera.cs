using UnityEngine;

/// <summary>
/// Has no behaviour; both callbacks are empty.
/// </summary>
public class pos_camera : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}
