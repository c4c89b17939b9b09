using UnityEngine;

/// <summary>
/// Fighter of stage 4. game4 reads its x every frame to keep the spacing.
/// </summary>
public class controlador4 : MonoBehaviour
{
	public static float x = 0;

	void Update()
	{
		x = transform.position.x;
	}
}
