/*
 * Runs the same chase behaviour in LateUpdate, so the camera moves after objects have updated that
 * frame. Its tuning values are static, so every instance shares them and any code can change them
 * for all instances.
 */
using UnityEngine;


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
		// With no target assigned, the camera stays where it is.
		if (!target)
		{
			return;
		}
		float targetAngle = this.target.eulerAngles.y;
		float targetHeight = this.target.position.y + SmoothCameraC.height;
		float cameraAngle = base.transform.eulerAngles.y;
		float cameraHeight = base.transform.position.y;
		cameraAngle = Mathf.LerpAngle(cameraAngle, targetAngle, SmoothCameraC.rotationDamping * Time.deltaTime);
		cameraHeight = Mathf.Lerp(cameraHeight, targetHeight, SmoothCameraC.heightDamping * Time.deltaTime);
		Quaternion rotation = Quaternion.Euler(0f, cameraAngle, 0f);
		base.transform.position = this.target.position;
		base.transform.position -= rotation * Vector3.forward * SmoothCameraC.distance;
		// Only y is overwritten; x and z keep the offset behind the target.
		base.transform.position = new Vector3(base.transform.position.x, cameraHeight, base.transform.position.z);
		base.transform.LookAt(this.target);
	}
}
