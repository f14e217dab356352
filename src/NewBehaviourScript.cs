/*
 * Follows target from behind each frame. The camera's yaw and height ease toward the target's yaw
 * and the target's height plus height, then the camera sits distance units back along that yaw and
 * looks at the target.
 */
using UnityEngine;


public class NewBehaviourScript : MonoBehaviour
{
    public Transform target;

    public float distance = 10f;

    public float height = 5f;

    public float heightDamping = 2f;

    public float rotationDamping = 3f;

    public float currentHeight;

    public float wantedHeight;

    public GameObject entity;

    private void Update()
    {
        float targetAngle = this.target.eulerAngles.y;
        float targetHeight = this.target.position.y + this.height;
        float cameraAngle = base.transform.eulerAngles.y;
        float cameraHeight = base.transform.position.y;
        // LerpAngle takes the short way around 360 degrees. With rotationDamping 3 at 0.02 s per
        // frame, t = 0.06, so 6% of the remaining gap closes each frame.
        cameraAngle = Mathf.LerpAngle(cameraAngle, targetAngle, this.rotationDamping * Time.deltaTime);
        cameraHeight = Mathf.Lerp(cameraHeight, targetHeight, this.heightDamping * Time.deltaTime);
        Quaternion rotation = Quaternion.Euler(0f, cameraAngle, 0f);
        base.transform.position = this.target.position;
        base.transform.position -= rotation * Vector3.forward * this.distance;
        base.transform.position = new Vector3(base.transform.position.x, cameraHeight, base.transform.position.z);
        base.transform.LookAt(this.target);
    }
}
