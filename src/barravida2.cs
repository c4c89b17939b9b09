/*
 * Draws the same fight HUD as barravida: health bars, energy bars and icons built from clipped GUI
 * groups. Here the enemy health bar uses the barravidan2 style, and the enemy portrait is chosen
 * by game.enemigo instead of always being imagenvs4. This class declares its own static vida,
 * vida2, vida3 and vida9, separate from the fields of the same names in barravida, so code that
 * moves these bars has to write to barravida2's fields. Apart from the vidadec and energiadec it
 * recomputes, the class only reads these values and never changes game's fields.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class barravida2 : MonoBehaviour {
	
	
	public GUIStyle barravidan2;
	public GUIStyle barravida1;
	public Texture2D imagenfondo;
	public Texture2D imagenfrente;
	/// <summary>
	/// Player health fill width, from 0 to 300 pixels, starting at 0.
	/// </summary>
	public static int vida;
    public GUIStyle imgvs;
    public Texture2D imagenvs;
	public GUIStyle imgvs2;
	public Texture2D imagenvs2;
    public GUIStyle imgvs9;
    public Texture2D imagenvs9;
    public GUIStyle imgvs8;
    public Texture2D imagenvs8;
    public GUIStyle imgvs7;
    public Texture2D imagenvs7;
    public GUIStyle imgvs6;
    public Texture2D imagenvs6;
    public GUIStyle imgvs5;
    public Texture2D imagenvs5;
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
	/// Part of the enemy bar removed from the left; 0 means full.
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
	/// Full width of the player's 256-pixel energy bar, so it starts full.
	/// </summary>
	public static int vida3 = 256;
	public static int modelo;

	void OnGUI(){
		//-------------------vidas del oh-bot
		GUI.BeginGroup(new Rect(100,Screen.height/5  ,300, 40));
		// The outer group places the bar and the inner group of width vida cuts the foreground.
		// For example, vida 75 shows a quarter of the 300 pixels.
		GUI.Box(new Rect(0,0,300,40),imagenfondo,barravida1);
		GUI.BeginGroup(new Rect(0,0,vida,40));
		GUI.Box(new Rect(0,0,300, 40),imagenfrente,barravida1);
		GUI.EndGroup();
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(0,Screen.height/5 -50  ,100, 100));
		GUI.Box(new Rect(0,0,100,100),imagenvs,imgvs);
		GUI.EndGroup();
		//--------vida enemigo
		GUI.BeginGroup(new Rect(Screen.width-300,Screen.height/5,Screen.width, 40));
		GUI.Box(new Rect(0,0,300,40),imagenfondo2,barravidan2);
		// With vida2 at 120, vidadec is 180 and the visible fill runs from pixel 120 to 300 of the
		// bar.
		vidadec = 300-vida2;
		GUI.BeginGroup(new Rect(vida2,0,vidadec,40));
		GUI.Box(new Rect(0,0,300,40),imagenfrente2,barravidan2);
		GUI.EndGroup();
		GUI.EndGroup();
        //icono del enemigo
        if (game.enemigo == 1)
        {
            // The portrait is picked by game.enemigo: values 1 to 6 map to imagenvs4 through
            // imagenvs9, all drawn at width minus 400. Any other value, 0 included, leaves that
            // spot empty.
            GUI.BeginGroup(new Rect(Screen.width - 400, Screen.height / 5 - 50, 100, 100));
            GUI.Box(new Rect(0, 0, 100, 100), imagenvs4, imgvs4);
            GUI.EndGroup();
        }
        if (game.enemigo == 2)
        {
            GUI.BeginGroup(new Rect(Screen.width - 400, Screen.height / 5 - 50, 100, 100));
            GUI.Box(new Rect(0, 0, 100, 100), imagenvs5, imgvs5);
            GUI.EndGroup();
        }
        if (game.enemigo == 3)
        {
            GUI.BeginGroup(new Rect(Screen.width - 400, Screen.height / 5 - 50, 100, 100));
            GUI.Box(new Rect(0, 0, 100, 100), imagenvs6, imgvs6);
            GUI.EndGroup();
        }
        if (game.enemigo == 4)
        {
            GUI.BeginGroup(new Rect(Screen.width - 400, Screen.height / 5 - 50, 100, 100));
            GUI.Box(new Rect(0, 0, 100, 100), imagenvs7, imgvs7);
            GUI.EndGroup();
        }
        if (game.enemigo == 5)
        {
            GUI.BeginGroup(new Rect(Screen.width - 400, Screen.height / 5 - 50, 100, 100));
            GUI.Box(new Rect(0, 0, 100, 100), imagenvs8, imgvs8);
            GUI.EndGroup();
        }
        if (game.enemigo == 6)
        {
            GUI.BeginGroup(new Rect(Screen.width - 400, Screen.height / 5 - 50, 100, 100));
            GUI.Box(new Rect(0, 0, 100, 100), imagenvs9, imgvs9);
            GUI.EndGroup();
        }
        //palomitas del enemigo
        if (game.palomitaenemy == 1)
        {
            // At most one enemy icon is drawn, since the checks test a single value: 1 draws at
            // width minus 600 and 2 at width minus 500.
            GUI.BeginGroup(new Rect(Screen.width - 600, Screen.height / 5 - 50, 100, 100));
            GUI.Box(new Rect(0, 0, 100, 100), imagenvs44, imgvs44);
            GUI.EndGroup();
        }
        if (game.palomitaenemy == 2)
        {
            GUI.BeginGroup(new Rect(Screen.width - 500, Screen.height / 5 - 50, 100, 100));
            GUI.Box(new Rect(0, 0, 100, 100), imagenvs2, imgvs2);
            GUI.EndGroup();
        }
        //palomitas del warrior
        if (game.palomitawarrio == 1) {
			// The warrior icon follows the same rule: 1 draws at width minus 800 and 2 at width
			// minus 900; other values draw nothing.
			GUI.BeginGroup (new Rect (Screen.width - 800, Screen.height / 5 - 50, 100, 100));
			GUI.Box (new Rect (0, 0, 100, 100), imagenvs444, imgvs444);
			GUI.EndGroup ();
		}
		if (game.palomitawarrio == 2) {
			GUI.BeginGroup (new Rect (Screen.width - 900, Screen.height / 5 - 50, 100, 100));
			GUI.Box (new Rect (0, 0, 100, 100), imagenvs4444, imgvs4444);
			GUI.EndGroup ();
		}
		// Drawn on every pass, with no condition.
		GUI.BeginGroup(new Rect(Screen.width-700,Screen.height/5 - 50 ,100, 100));
		GUI.Box(new Rect(0,0,100,100),imagenvs3,imgvs3);
		GUI.EndGroup();

		//aca las barras de energia
		//-------------- warrior
		GUI.BeginGroup(new Rect(0,Screen.height/5 + 60 ,256, 40));
		// Player energy uses the left-growing scheme of the health bar, limited to 256 pixels.
		GUI.Box(new Rect(0,0,256,40),imagenfondo3,barravida3);
		GUI.BeginGroup(new Rect(0,0,vida3,40));
		GUI.Box(new Rect(0,0,256,40),imagenfrente3,barravida3);
		GUI.EndGroup();
		GUI.EndGroup();
        GUI.BeginGroup(new Rect(Screen.width - 256, Screen.height / 5 + 60, Screen.width, 40));
        GUI.Box(new Rect(0, 0, 256, 40), imagenfondo9, barravida9);
        // The enemy energy shrinks from the left. For example, vida9 200 gives energiadec 56,
        // leaving only the last 56 pixels filled.
        energiadec = 256 - vida9;
        GUI.BeginGroup(new Rect(vida9, 0, energiadec, 40));
        GUI.Box(new Rect(0, 0, 256, 40), imagenfrente9, barravida9);
        GUI.EndGroup();
        GUI.EndGroup();
	}
	
}
