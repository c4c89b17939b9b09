using UnityEngine;

/// <summary>
/// Raised by the player forms while they idle at fighting distance.
/// </summary>
public class movecamera2 : MonoBehaviour
{
	public static bool posicion;
}
