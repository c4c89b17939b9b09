/*
 * Static match state for the third fighter pairing, kept across scene loads. Each Update refreshes
 * xw and xe from controlador3.x and enemy3.x so both positions can be read from one place.
 */
using UnityEngine;

using UnityEngine.UI;

public class game3 : MonoBehaviour
{
	private Text txt;

	public static int round = 1;
	public static string cadena = string.Empty;
	public static string mensaje = string.Empty;

	public static float xw;
	public static float xe;
	public static float vidaw1;
	public static float vidaw2;
	public static float vidaw3;
	public static float vidae1;
	public static float vidae2;
	public static float vidae3;
	public static float poder;
	public static int nivel;

	public static int palomitawarrio;
	public static int palomitaenemy;

	void Start ()
	{
		
		txt = gameObject.GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		xw = controlador3.x;
		xe = enemy3.x;
		
		
	
	}
}
