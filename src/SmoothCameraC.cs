using UnityEngine;


/// <summary>
/// Same follow logic as the truck camera, with fixed static tuning shared by all instances.
/// </summary>
public class SmoothCameraC : MonoBehaviour
{
	public Transform target;

	public GameObject target_entity;

	public static float distance = 10f;

	public static float height = 5f;

	public static float heightDamping = 2f;

	public static float rotationDamping = 3f;


	private void Start()
	{
	}

	private void LateUpdate()
	{
		// With no target the camera stays where it is.
		if (!target)
		{
			return;
		}
		float y = this.target.eulerAngles.y;
		float num = this.target.position.y + SmoothCameraC.height;
		float y2 = base.transform.eulerAngles.y;
		float y3 = base.transform.position.y;
		// Damping times deltaTime is the fraction of the gap closed per frame; at 3 and 60 fps
		// that is 5 percent.
		y2 = Mathf.LerpAngle(y2, y, SmoothCameraC.rotationDamping * Time.deltaTime);
		y3 = Mathf.Lerp(y3, num, SmoothCameraC.heightDamping * Time.deltaTime);
		Quaternion rotation = Quaternion.Euler(0f, y2, 0f);
		base.transform.position = this.target.position;
		base.transform.position -= rotation * Vector3.forward * SmoothCameraC.distance;
		// Height is replaced by the smoothed value after the horizontal placement.
		base.transform.position = new Vector3(base.transform.position.x, y3, base.transform.position.z);
		base.transform.LookAt(this.target);
	}
}
