using UnityEngine;


/// <summary>
/// Follow camera driven in Update, so it can run before the target moves and trail by one frame.
/// </summary>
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
        // Target has no null check here, so an unassigned target throws every frame.
        float y = this.target.eulerAngles.y;
        float num = this.target.position.y + this.height;
        float y2 = base.transform.eulerAngles.y;
        float y3 = base.transform.position.y;
        y2 = Mathf.LerpAngle(y2, y, this.rotationDamping * Time.deltaTime);
        y3 = Mathf.Lerp(y3, num, this.heightDamping * Time.deltaTime);
        Quaternion rotation = Quaternion.Euler(0f, y2, 0f);
        base.transform.position = this.target.position;
        base.transform.position -= rotation * Vector3.forward * this.distance;
        base.transform.position = new Vector3(base.transform.position.x, y3, base.transform.position.z);
        base.transform.LookAt(this.target);
    }
}
