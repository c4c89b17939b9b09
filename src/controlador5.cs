using UnityEngine;

/// <summary>
/// Fighter of stage 5. game5 reads its x every frame to keep the spacing.
/// </summary>
public class controlador5 : MonoBehaviour
{
	public static float x = 0;

	void Update()
	{
		x = transform.position.x;
	}
}
