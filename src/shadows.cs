using UnityEngine;

public class shadows : MonoBehaviour
{
    public Transform entity;
    public float rotateX;
	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
		Vector3 pos = entity.position;
		// Pins the shadow to a fixed ground height beneath the entity.
		pos.y = -1.9f;
		transform.position = pos;
		
		Quaternion rot = entity.rotation;
		// Zeroing x and z and renormalizing keeps only the heading about y. An entity flipped
		// upside down keeps none, and its shadow lies flat with no turn.
		rot.x = 0;
		rot.z = 0;
		float length = Mathf.Sqrt(rot.y * rot.y + rot.w * rot.w);
		transform.rotation = length > 0f ? new Quaternion(0f, rot.y / length, 0f, rot.w / length) : Quaternion.identity;

        transform.Rotate(Vector3.right, rotateX);
	}
}
