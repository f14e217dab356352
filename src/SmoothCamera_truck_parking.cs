/*
 * Drives a chase camera in LateUpdate whose tuning is picked each frame from
 * MODE_CAMERA_truck_parking.CAMERA_MODE1. Start resets the shared static settings and the mode
 * fields. LateUpdate then loads the preset for the current mode, writing distance, height and
 * damping here and rot_y and pos_x, pos_y and pos_z into MODE_CAMERA_truck_parking. It finally
 * eases the camera's yaw and height toward the target and places the camera behind it. This class
 * reads back only distance, height and the damping values; rot_y and the pos fields are only
 * written here.
 */
using UnityEngine;


public class SmoothCamera_truck_parking : MonoBehaviour
{
    public Transform target;

    public GameObject target_entity;

    public static float distance = 10f;

    public static float height = 5f;

    public static float heightDamping = 2f;

    public static float rotationDamping = 3f;


    private void Start()
    {
        // Statics belong to the class, not the instance, so they keep values set earlier; Start
        // puts them back to the defaults before the first frame. Mode 0 in the first LateUpdate
        // then replaces rotationDamping 0.5 with 1.5.
        SmoothCamera_truck_parking.distance = 16f;
        SmoothCamera_truck_parking.height = 14f;
        SmoothCamera_truck_parking.heightDamping = 1f;
        SmoothCamera_truck_parking.rotationDamping = 0.5f;
        MODE_CAMERA_truck_parking.rot_y = 0f;
        MODE_CAMERA_truck_parking.CAMERA_MODE1 = 0;
        MODE_CAMERA_truck_parking.pos_x = 0f;
        MODE_CAMERA_truck_parking.pos_y = 0f;
        MODE_CAMERA_truck_parking.pos_z = 0f;
        MODE_CAMERA_truck_parking.rot_y = 0f;
    }

    private void LateUpdate()
    {
        if (!target)
        {
            return;
        }
        // Mode 0 leaves rot_y untouched, so switching from mode 3 to mode 0 keeps rot_y at 135.
        if (MODE_CAMERA_truck_parking.CAMERA_MODE1 == 0)
        {
            SmoothCamera_truck_parking.distance = 16f;
            SmoothCamera_truck_parking.height = 14f;
            SmoothCamera_truck_parking.heightDamping = 1f;
            SmoothCamera_truck_parking.rotationDamping = 1.5f;
        }
        // Modes 1 to 7 share one preset and differ only in rot_y, stepping 45 degrees per mode: 1
        // gives 45, 4 gives 180, 5 wraps to -135 and 7 to -45.
        if (MODE_CAMERA_truck_parking.CAMERA_MODE1 == 1)
        {
            SmoothCamera_truck_parking.distance = 16f;
            SmoothCamera_truck_parking.height = 14f;
            SmoothCamera_truck_parking.heightDamping = 1f;
            SmoothCamera_truck_parking.rotationDamping = 1.5f;
            MODE_CAMERA_truck_parking.rot_y = 45f;
        }
        if (MODE_CAMERA_truck_parking.CAMERA_MODE1 == 2)
        {
            SmoothCamera_truck_parking.distance = 16f;
            SmoothCamera_truck_parking.height = 14f;
            SmoothCamera_truck_parking.heightDamping = 1f;
            SmoothCamera_truck_parking.rotationDamping = 1.5f;
            MODE_CAMERA_truck_parking.rot_y = 90f;
        }
        if (MODE_CAMERA_truck_parking.CAMERA_MODE1 == 3)
        {
            SmoothCamera_truck_parking.distance = 16f;
            SmoothCamera_truck_parking.height = 14f;
            SmoothCamera_truck_parking.heightDamping = 1f;
            SmoothCamera_truck_parking.rotationDamping = 1.5f;
            MODE_CAMERA_truck_parking.rot_y = 135f;
        }
        if (MODE_CAMERA_truck_parking.CAMERA_MODE1 == 4)
        {
            SmoothCamera_truck_parking.distance = 16f;
            SmoothCamera_truck_parking.height = 14f;
            SmoothCamera_truck_parking.heightDamping = 1f;
            SmoothCamera_truck_parking.rotationDamping = 1.5f;
            MODE_CAMERA_truck_parking.rot_y = 180f;
        }
        if (MODE_CAMERA_truck_parking.CAMERA_MODE1 == 5)
        {
            SmoothCamera_truck_parking.distance = 16f;
            SmoothCamera_truck_parking.height = 14f;
            SmoothCamera_truck_parking.heightDamping = 1f;
            SmoothCamera_truck_parking.rotationDamping = 1.5f;
            MODE_CAMERA_truck_parking.rot_y = -135f;
        }
        if (MODE_CAMERA_truck_parking.CAMERA_MODE1 == 6)
        {
            SmoothCamera_truck_parking.distance = 16f;
            SmoothCamera_truck_parking.height = 14f;
            SmoothCamera_truck_parking.heightDamping = 1f;
            SmoothCamera_truck_parking.rotationDamping = 1.5f;
            MODE_CAMERA_truck_parking.rot_y = -90f;
        }
        if (MODE_CAMERA_truck_parking.CAMERA_MODE1 == 7)
        {
            SmoothCamera_truck_parking.distance = 16f;
            SmoothCamera_truck_parking.height = 14f;
            SmoothCamera_truck_parking.heightDamping = 1f;
            SmoothCamera_truck_parking.rotationDamping = 1.5f;
            MODE_CAMERA_truck_parking.rot_y = -45f;
        }
        // Mode 8 lifts height from 14 to 22 and clears rot_y.
        if (MODE_CAMERA_truck_parking.CAMERA_MODE1 == 8)
        {
            SmoothCamera_truck_parking.distance = 16f;
            SmoothCamera_truck_parking.height = 22f;
            SmoothCamera_truck_parking.heightDamping = 1f;
            SmoothCamera_truck_parking.rotationDamping = 1.5f;
            MODE_CAMERA_truck_parking.rot_y = 0f;
        }
        // Only modes 9 and 10 write pos_x, pos_y and pos_z, so after mode 9, any of modes 0 to 8
        // keeps mode 9's values until mode 10 or Start resets them.
        if (MODE_CAMERA_truck_parking.CAMERA_MODE1 == 9)
        {
            SmoothCamera_truck_parking.distance = 13f;
            SmoothCamera_truck_parking.height = 10f;
            SmoothCamera_truck_parking.heightDamping = 2.5f;
            SmoothCamera_truck_parking.rotationDamping = 2.5f;
            MODE_CAMERA_truck_parking.pos_x = 2.299135f;
            MODE_CAMERA_truck_parking.pos_y = 1.176988f;
            MODE_CAMERA_truck_parking.pos_z = -0.04459775f;
            MODE_CAMERA_truck_parking.rot_y = 0f;
        }
        if (MODE_CAMERA_truck_parking.CAMERA_MODE1 == 10)
        {
            SmoothCamera_truck_parking.distance = 10f;
            SmoothCamera_truck_parking.height = 20f;
            SmoothCamera_truck_parking.heightDamping = 1.5f;
            SmoothCamera_truck_parking.rotationDamping = 2.5f;
            MODE_CAMERA_truck_parking.rot_y = 0f;
            MODE_CAMERA_truck_parking.pos_x = 0f;
            MODE_CAMERA_truck_parking.pos_y = 1f;
            MODE_CAMERA_truck_parking.pos_z = 0f;
        }
        // A CAMERA_MODE1 above 10 or below 0 matches no preset, so the settings left by the
        // previous frame stay in force.
        float targetAngle = this.target.eulerAngles.y;
        float targetHeight = this.target.position.y + SmoothCamera_truck_parking.height;
        float cameraAngle = base.transform.eulerAngles.y;
        float cameraHeight = base.transform.position.y;
        // With rotationDamping 1.5 at 0.02 s per frame, t = 0.03, so 3% of the remaining yaw gap
        // closes each frame. Lerp and LerpAngle clamp t to 0..1, so very long frames jump straight
        // to the target.
        cameraAngle = Mathf.LerpAngle(cameraAngle, targetAngle, SmoothCamera_truck_parking.rotationDamping * Time.deltaTime);
        cameraHeight = Mathf.Lerp(cameraHeight, targetHeight, SmoothCamera_truck_parking.heightDamping * Time.deltaTime);
        Quaternion rotation = Quaternion.Euler(0f, cameraAngle, 0f);
        base.transform.position = this.target.position;
        // For a target at y 0 in mode 0, the camera ends 16 units behind along the smoothed yaw
        // and eases toward y 14; LookAt then tilts it down.
        base.transform.position -= rotation * Vector3.forward * SmoothCamera_truck_parking.distance;
        base.transform.position = new Vector3(base.transform.position.x, cameraHeight, base.transform.position.z);
        base.transform.LookAt(this.target);
    }
}
