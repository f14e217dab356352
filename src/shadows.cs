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
		// Zeroing x and z without renormalizing keeps only the heading about y.
		rot.x = 0;
		rot.z = 0;
		transform.rotation = rot;

        transform.Rotate(Vector3.right, rotateX);
	}
}
