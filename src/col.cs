using UnityEngine;

/// <summary>
/// Raised by the player forms when their special lands.
/// </summary>
public class col : MonoBehaviour
{
	public static bool caida;
}
