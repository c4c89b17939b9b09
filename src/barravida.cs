/*
 * Draws a fight HUD on every GUI pass: a 300-pixel health bar and portrait for the player on the
 * left, an enemy health bar and portrait on the right, icons picked by game.palomitaenemy and
 * game.palomitawarrio, and two 256-pixel energy bars below. Bar lengths come from public static
 * ints that this class only reads. The exceptions are vidadec and energiadec, which it recomputes
 * on each pass. Each bar is a background box plus a foreground box cut to length by a nested GUI
 * group, so every BeginGroup needs its matching EndGroup.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class barravida : MonoBehaviour {
	
	
	public GUIStyle barravida2;
	public GUIStyle barravida1;
	public Texture2D imagenfondo;
	public Texture2D imagenfrente;
	/// <summary>
	/// Visible width of the player's health fill, from 0 to 300. Being a static int it starts at 0,
	/// so the bar shows empty until something sets it.
	/// </summary>
	public static int vida;
    public GUIStyle imgvs;
    public Texture2D imagenvs;
	public GUIStyle imgvs2;
	public Texture2D imagenvs2;
	public GUIStyle imgvs4;
	public Texture2D imagenvs4;
	public GUIStyle imgvs444;
	public Texture2D imagenvs444;
	public GUIStyle imgvs4444;
	public Texture2D imagenvs4444;
	public GUIStyle imgvs44;
	public Texture2D imagenvs44;
	public GUIStyle imgvs3;
	public Texture2D imagenvs3;


	public Texture2D imagenfondo2;
	public Texture2D imagenfrente2;
	public static bool enemigo;
	/// <summary>
	/// Amount cut off the enemy bar from the left. At 0 the enemy bar shows full.
	/// </summary>
	public static int vida2;
	public static int vidadec;
	public static int energiadec;

	public GUIStyle barravida3;
	public Texture2D imagenfondo3;
	public Texture2D imagenfrente3; 
	public GUIStyle barravida9;
	public Texture2D imagenfondo9;
	public Texture2D imagenfrente9; public static int vida9;

	/// <summary>
	/// Starts at 256, the full width of the player's energy bar.
	/// </summary>
	public static int vida3 = 256;
	public static int modelo;

	void OnGUI(){
		//-------------------vidas del oh-bot
		GUI.BeginGroup(new Rect(100,Screen.height/5  ,300, 40));
		GUI.Box(new Rect(0,0,300,40),imagenfondo,barravida1);
		// The inner group cuts the 300-wide foreground to vida pixels from the left. For example,
		// vida 150 shows the left half; any value past 300 is still limited by the outer group.
		GUI.BeginGroup(new Rect(0,0,vida,40));
		GUI.Box(new Rect(0,0,300, 40),imagenfrente,barravida1);
		GUI.EndGroup();
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(0,Screen.height/5 -50  ,100, 100));
		GUI.Box(new Rect(0,0,100,100),imagenvs,imgvs);
		GUI.EndGroup();
		//--------vida enemigo
		GUI.BeginGroup(new Rect(Screen.width-300,Screen.height/5,Screen.width, 40));
		GUI.Box(new Rect(0,0,300,40),imagenfondo2,barravida2);
		// The enemy bar drains from the left: with vida2 at 100, vidadec is 200 and the fill spans
		// pixels 100 to 300. The box restarts at the inner group's origin, so the left part of the
		// fill texture is what shows.
		vidadec = 300-vida2;
		GUI.BeginGroup(new Rect(vida2,0,vidadec,40));
		GUI.Box(new Rect(0,0,300,40),imagenfrente2,barravida2);
		GUI.EndGroup();
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(Screen.width-400,Screen.height/5 -50,100, 100));
		GUI.Box(new Rect(0,0,100,100),imagenvs4,imgvs4);
		GUI.EndGroup();
		//palomitas del enemigo
		if (game.palomitaenemy == 1) {
			// Only values 1 and 2 draw an icon, each at its own distance from the right screen
			// edge; any other value draws nothing.
			GUI.BeginGroup (new Rect (Screen.width - 600, Screen.height / 5 - 50, 100, 100));
			GUI.Box (new Rect (0, 0, 100, 100), imagenvs44, imgvs44);
			GUI.EndGroup ();
		}
		if (game.palomitaenemy == 2) {
			GUI.BeginGroup (new Rect (Screen.width - 500, Screen.height / 5 - 50, 100, 100));
			GUI.Box (new Rect (0, 0, 100, 100), imagenvs2, imgvs2);
			GUI.EndGroup ();
		}
		//palomitas del warrior
		if (game.palomitawarrio == 1) {
			// Warrior icons follow the same rule, further left: 1 draws at width minus 800 and 2
			// at width minus 900.
			GUI.BeginGroup (new Rect (Screen.width - 800, Screen.height / 5 - 50, 100, 100));
			GUI.Box (new Rect (0, 0, 100, 100), imagenvs444, imgvs444);
			GUI.EndGroup ();
		}
		if (game.palomitawarrio == 2) {
			GUI.BeginGroup (new Rect (Screen.width - 900, Screen.height / 5 - 50, 100, 100));
			GUI.Box (new Rect (0, 0, 100, 100), imagenvs4444, imgvs4444);
			GUI.EndGroup ();
		}
		// This icon has no condition and is drawn on every pass.
		GUI.BeginGroup(new Rect(Screen.width-700,Screen.height/5 - 50 ,100, 100));
		GUI.Box(new Rect(0,0,100,100),imagenvs3,imgvs3);
		GUI.EndGroup();

		//aca las barras de energia
		//-------------- warrior
		GUI.BeginGroup(new Rect(0,Screen.height/5 + 60 ,256, 40));
		// The player's energy fills from the left like the health bar; vida3 starts at 256, so
		// this bar starts full.
		GUI.Box(new Rect(0,0,256,40),imagenfondo3,barravida3);
		GUI.BeginGroup(new Rect(0,0,vida3,40));
		GUI.Box(new Rect(0,0,256,40),imagenfrente3,barravida3);
		GUI.EndGroup();
		GUI.EndGroup();
        GUI.BeginGroup(new Rect(Screen.width - 256, Screen.height / 5 + 60, Screen.width, 40));
        GUI.Box(new Rect(0, 0, 256, 40), imagenfondo9, barravida9);
        // The enemy energy drains from the left like vida2: with vida9 at 64, energiadec is 192
        // and the fill covers 64 to 256.
        energiadec = 256 - vida9;
        GUI.BeginGroup(new Rect(vida9, 0, energiadec, 40));
        GUI.Box(new Rect(0, 0, 256, 40), imagenfrente9, barravida9);
        GUI.EndGroup();
        GUI.EndGroup();
	}
	
}
