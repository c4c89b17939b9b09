/*
 * A fighter component whose Start resets its own flags and timers, the barravida3 bar statics and
 * game3.cadena, and whose Update does nothing. Its only runtime effect is in OnCollisionEnter:
 * touching an object named Bip02_R_Toe0Nub raises the static enemy.golpeextra flag. Because
 * barravida3 and that flag are statics, they keep their values across scene loads until some code
 * sets them again.
 */
using UnityEngine;

public class enemyMob : MonoBehaviour
{
	public Animation anim;

	

	private GameObject psespada;
	private GameObject pspuño;
	private GameObject pspatada;
	private GameObject pspoder;
	private GameObject pspoder2;
	private GameObject pcubriendo;
	private GameObject pcaido;
	private GameObject psla;
	public GameObject Sangrepokita;
	public GameObject Sangremucha;
	public GameObject Sangremaso;
	
	private GameObject pSangrepokita;
	private GameObject pSangreMucha;
	private GameObject psangremaso;


	private float vida = 300;
	private bool golpeado;
	private float tiempogolpeado;
	private float tiempocaido;
	private bool caido;

	public static float x = 0;
	public static float y;
	public static float z;

	private bool ataque;

	private float accion;
	private bool accionactivada;
	
	
	private float tiempoaccion;

	private bool corriendo;
	
	
	private float tiemposonidos;
	
	private bool bsespada;
	private bool bspuño;
	private bool bpspatada;

	private float escudo;

	private bool parado;
	private float tiempoparado;

	private float tiempoperder;

	private bool slah;

	private float tiempomover;
	public static bool bmover;

	private float tiempogolpe;

	private bool pespecialb;

	private bool izq;


	
	public static bool perdio;
	
	private bool energia;
	private float tiempoenergia;
	
	private float tiempoespb;
	
	
	public static bool pespecial;

	private bool ganado;


	private bool ataque2;
	private bool ataque3;
	private bool ataque4;

	private float tiempoa2;
	private float tiempoa3;
	private float tiempoa4;


	private bool actip2;

	void Start ()
	{
		actip2=false;
		ataque2=false;
		ataque3=false;
		ataque4=false;
		tiempoa2=0;
		tiempoa3=0;
		tiempoa4=0;
		ganado=false;
		tiempoespb=0;
		pespecialb=false;
		
		pespecial=false;
		tiempomover=0;
		bmover=false;
		
		energia=false;
		tiempoenergia=0;
		
		slah=false;
		
		tiempogolpe=0;
		
		izq=false;
		
		// The bar statics start at 300 and 256, with both counters at zero.
		barravida3.vida=300;
		barravida3.vida2 =0;
		barravida3.vida3=256;
		barravida3.vidadec=0;
		
		corriendo=false;
	
		caido = false;
		golpeado = false;
		
		ataque = false;
		
		game3.cadena = string.Empty; 
		
		vida = 300;
		
		tiempoparado=0;
		
		tiemposonidos = 0;
		
		tiempoaccion = 0;
		
		tiempocaido = 0;
		
		tiempogolpeado = 0;
		
		tiempoperder=0;
		
		perdio=false;
		
		
	}
	
	
	
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	
	
	void OnCollisionEnter (Collision collision)
	{
	// The flag is set only when it is clear, so repeated contacts while it is still raised change
	// nothing.
	if (collision.gameObject.name == "Bip02_R_Toe0Nub"&& enemy.golpeextra==false)
		{
			enemy.golpeextra=true;
		}
	}
}
