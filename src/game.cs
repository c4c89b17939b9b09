/*
 * Holds match state in static fields, so the values survive scene loads and are shared by
 * fighters, bars and menu scripts; the instance itself only caches its Text component. Each Update
 * copies the player and enemy x positions into xw and xe, which enemy6 reads to keep its distance.
 */
using UnityEngine;
using UnityEngine.UI;

public class game : MonoBehaviour
{
	private Text txt;

	public static int sayayin = 1;
	public static int enemigo = 1;
	public static int nivel = 3;
	public static int vida = 256;
	public static float poder = 256;
	public static int round = 1;
	public static string cadena = string.Empty;
	public static string mensaje = string.Empty;

	public static bool activaenemigo;

	public static int ki;

	public static bool activasayayin;

	public static float xw;
	public static float xe;
	public static float vidaw1;
	public static float vidaw2;
	public static float vidaw3;
	public static float vidae1;
	public static float vidae2;
	public static float vidae3;

	public static int palomitawarrio;
	public static int palomitaenemy;

	void Start ()
	{
		poder = 256;
		
		txt = gameObject.GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		xw = controlador.x;
		// enemy6 also writes game.xe directly, so within a frame the later of the two writers sets
		// the value.
		xe = enemy.x;
		
		
	
	}
}
