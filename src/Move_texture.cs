/*
 * Scrolls the material's main texture along x, its offset equal to elapsed time times scrollSpeed.
 */
using UnityEngine;


public class Move_texture : MonoBehaviour
{
	public float scrollSpeed = 0.5f;


	private void Start()
	{
	}

	private void Update()
	{
		float offset = Time.time * scrollSpeed;
		renderer.material.mainTextureOffset = new Vector2(offset, 0f);
	}
}
