using UnityEngine;

/// <summary>
/// Drives the truck from the Vertical and Horizontal axes while gruzdistance.Car_control allows it.
/// Speed is the truck's forward speed in units per second, negative in reverse.
/// </summary>
public class CarControllerV2 : MonoBehaviour
{
    /// <summary>
    /// Static, so other scripts can read it without a reference. It is reset to 0 in Start.
    /// </summary>
    public static float Speed;
    public float maxSpeed = 5f;
    /// <summary>
    /// How much Speed changes per second on its way to the wanted speed, speeding up or slowing down.
    /// </summary>
    public float acceleration = 5f;
    /// <summary>
    /// Degrees per second the truck turns at full Horizontal and top speed.
    /// </summary>
    public float turnSpeed = 45f;

    private void Start()
    {
        Speed = 0f;
    }

    private void Update()
    {
        float vertical = 0f;
        float horizontal = 0f;
        // Without control the truck takes no input, so it slows to a stop.
        if (gruzdistance.Car_control == true)
        {
            vertical = Input.GetAxis("Vertical");
            horizontal = Input.GetAxis("Horizontal");
        }
        Speed = Mathf.MoveTowards(Speed, vertical * maxSpeed, acceleration * Time.deltaTime);
        // Turning scales with speed, so a standing truck does not turn and a reversing one turns the
        // other way.
        transform.Rotate(Vector3.up, horizontal * turnSpeed * (Speed / maxSpeed) * Time.deltaTime);
        // deltaTime is 0 while paused, so the truck stands still.
        transform.position += transform.forward * Speed * Time.deltaTime;
    }
}
