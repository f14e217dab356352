/*
 * Each frame, places the camera pivot from static position and yaw fields, which this class only
 * reads. Clicks on the camera button step the shared CAMERA_MODE1 counter.
 */
using UnityEngine;

public class MODE_CAMERA_truck_parking : MonoBehaviour
{
    public static int CAMERA_MODE1;
    public static float pos_x;
    public static float pos_y;
    public static float pos_z;
    public static float rot_y;
    private RaycastHit hit;
    public GameObject Camera_button;
    public GameObject Camera_PIVOT_ENTITY;

    private void Start()
    {
        CAMERA_MODE1 = 0;
    }

    private void Update()
    {
        this.Camera_PIVOT_ENTITY.transform.localPosition = new Vector3(pos_x, pos_y, pos_z);
        this.Camera_PIVOT_ENTITY.transform.localEulerAngles = new Vector3(0f, rot_y, 0f);
        if (Input.GetMouseButtonUp(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out this.hit) && this.hit.collider.gameObject == this.Camera_button)
            {
                CAMERA_MODE1++;
            }
        }
        // Wraps 11 back to 0 in the same frame, so the mode stays within 0 to 10; for example, a
        // click at 10 leaves it at 0.
        if (CAMERA_MODE1 == 11)
        {
            CAMERA_MODE1 = 0;
        }
    }
}
