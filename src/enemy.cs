using UnityEngine;

/// <summary>
/// Opponent fighter used when game.enemigo is 1; enemy2 to enemy5 are the same fighter for 2 to 5.
/// It does what enemy6 does for 6: parks off-stage unless chosen, closes in on the player, rolls
/// its next action, and takes damage from hand, foot and beam collisions. The statics are shared
/// by all five and only written by the one in play.
/// </summary>
public class enemy : MonoBehaviour
{
	const string modelo = "enemigo.qc_skeleton|";
	public Animation anim;
	public GameObject camara1;
	public GameObject camara2;
	public GameObject camara3;
	public GameObject sespada;
	public GameObject spatada;
	public GameObject spoder;
	public GameObject spoder2;
	public GameObject sla;
	public GameObject Sangrepokita;
	private GameObject pspatada;
	private GameObject psespada;
	private GameObject pspoder;
	private float vida = 300;
	private float poder = 256;
	private bool golpeado;
	private float tiempogolpeado;
	private float tiempocaido;
	private bool caido;
	public static float x;
	private bool ataque;
	private float tiempoaccion;
	private bool corriendo;
	private float tiemposonidos;
	private bool bpspatada;
	private bool bsespada;
	private bool parado;
	private float tiempoparado;
	private float tiempoperder;
	private bool slah;
	private float tiempogolpe;
	private float tiempomover;
	private bool bmover;
	private bool dpoder;
	private float tdpoder;
	private float tiempopoder;
	private bool ataque2;
	private bool ataque3;
	private bool ataque4;
	private float tiempoa2;
	private float tiempoa3;
	private float tiempoa4;
	private bool actip2;
	private bool cubrido;
	private float tiempocubrido;
	/// <summary>Raised when this fighter's special lands; the player form in play clears it.</summary>
	public static bool pespecial;
	/// <summary>True while this fighter's special runs.</summary>
	public static bool iespecial;
	/// <summary>Raised from outside for one frame: a 10 point hit unless the fighter is down.</summary>
	public static bool golpeextra;

	/// <summary>The game.enemigo value this fighter plays.</summary>
	protected virtual int numero { get { return 1; } }

	void Start ()
	{
		pespecial=false;
		iespecial=false;
		golpeextra=false;
		camara1.SetActive(false);
		camara3.SetActive(false);
		camara2.SetActive(true);
		barravida2.vida9=0;
		barravida2.energiadec=0;
		barravida2.vida=300;
		barravida2.vida2=0;
		barravida2.vida3=256;
		barravida2.vidadec=0;
		game.cadena = string.Empty;
	}

	void Update ()
	{
		if(game.enemigo!=numero)
		{
			transform.position = new Vector3(transform.position.x,transform.position.y,-300f);
			return;
		}
		if(vida<=0)
		{
			anim.CrossFade(modelo+"die_backwards");
			tiempoperder += Time.deltaTime;
			if(tiempoperder>2)
			{
				transform.position = new Vector3(transform.position.x,transform.position.y,-300f);
				game.enemigo = numero+1;
				Application.LoadLevel(1);
			}
			return;
		}
		x = transform.position.x;
		game.xe = transform.position.x;
		tiempopoder += Time.deltaTime;
		if(tiempopoder>5 && poder<256){poder = poder + 50;barravida2.vida9 = barravida2.vida9 - 50;tiempopoder=0;}
		if(controlador.pespecial || controlador2.pespecial || controlador3.pespecial)
		{
			camara1.SetActive(false);
			camara3.SetActive(true);
			camara2.SetActive(false);
			vida = vida - 50f;
			barravida2.vida2 += 50;
			anim.CrossFade(modelo+"back_flip");
			caido=true;
			Instantiate(Sangrepokita, new Vector3 (transform.position.x,transform.position.y+1f,11.33f),Sangrepokita.transform.rotation);
			controlador.pespecial = false;
			controlador2.pespecial = false;
			controlador3.pespecial = false;
		}
		// After a beam hit it slides right, then answers with a beam half the time.
		if(bmover)
		{
			tiempomover += Time.deltaTime;
			if(x<43){transform.position = new Vector3(transform.position.x+0.4f,transform.position.y,transform.position.z);}
			if(tiempomover>1)
			{
				if(Random.value<0.5f){disparar();}
				bmover=false;
				tiempomover=0;
			}
		}
		if(golpeextra)
		{
			if(!caido){ataque4 = false;golpear(10);}
			golpeextra=false;
		}
		if(dpoder)
		{
			tdpoder += Time.deltaTime;
			if(tdpoder>5){Destroy(pspoder);dpoder=false;tdpoder=0;}
		}
		if(cubrido)
		{
			tiempocubrido += Time.deltaTime;
			if(tiempocubrido>1.5f){cubrido=false;tiempocubrido=0;}
		}
		if(bsespada)
		{
			tiemposonidos += Time.deltaTime;
			if(tiemposonidos>1){Destroy(psespada);bsespada=false;tiemposonidos=0;}
		}
		if(bpspatada)
		{
			tiemposonidos += Time.deltaTime;
			if(tiemposonidos>1){Destroy(pspatada);bpspatada=false;tiemposonidos=0;}
		}
		if(slah)
		{
			tiempogolpe += Time.deltaTime;
			if(tiempogolpe>1.2f)
			{
				if(!caido && !golpeado){Instantiate(sla, new Vector3(transform.position.x,transform.position.y+1,-10f), sla.transform.rotation);}
				tiempogolpe=0;
				slah=false;
			}
		}
		if(x < game.xw){transform.position = new Vector3(game.xw+1.3f,transform.position.y,transform.position.z);}
		if(!ataque2 && !ataque3 && !ataque4 && !ataque && !golpeado && !caido)
		{
			if(x < game.xw+1.3f && x > game.xw+0.5f)
			{
				anim.CrossFade(modelo+"deep_idle");
				corriendo = false;
				camara1.SetActive(false);
				camara3.SetActive(false);
				camara2.SetActive(true);
			}else{
				anim.CrossFade(modelo+"fly_forward");
				transform.position = new Vector3(transform.position.x-0.2f,transform.position.y,transform.position.z);
				corriendo = true;
			}
			slah=false;
		}
		if(!ataque2 && !ataque3 && !ataque4 && !ataque && !parado && !corriendo && !caido && !golpeado)
		{
			float accion = Random.value;
			if(accion > 0.7f)
			{
				anim.CrossFade(modelo+"deep_idle");
				parado = true;
			}
			if(accion > 0.1f && accion < 0.2f)
			{
				anim.CrossFade(modelo+"ref_autopunch");
				ataque = true;
				pspatada = Instantiate(spatada, new Vector3 (transform.position.x-2f,transform.position.y,-10f),sespada.transform.rotation);
				bpspatada = true;
				slah=false;
			}
			if(accion > 0.2f && accion < 0.3f && poder>50){disparar();}
			if(accion>0.3f && accion <0.5f && poder>150 && !pespecial && !controlador.iespecial && !controlador2.iespecial && !controlador3.iespecial)
			{
				anim.CrossFade(modelo+"combo_1");
				psespada = Instantiate(sespada, new Vector3 (transform.position.x+2f,transform.position.y,-10.33f),sespada.transform.rotation);
				bsespada = true;
				ataque4=true;
				iespecial = true;
				slah=false;
			}
			if(accion > 0.5f && accion <0.7f)
			{
				anim.CrossFade(modelo+"blow_kick_front");
				ataque3=true;
				pspatada = Instantiate(spatada,new Vector3(transform.position.x-2f,transform.position.y,-10f),sespada.transform.rotation);
				bpspatada = true;
				slah=true;
			}
		}
		if(ataque)
		{
			tiempoaccion += Time.deltaTime;
			if(tiempoaccion > 1.1f){ataque = false;tiempoaccion = 0;}
		}
		if(ataque2)
		{
			tiempoa2 += Time.deltaTime;
			if(tiempoa2 > 1.2f){ataque2 = false;tiempoa2 = 0;}
		}
		if(ataque3)
		{
			tiempoa3 += Time.deltaTime;
			if(tiempoa3 > 1.1f){ataque3 = false;tiempoa3 = 0;}
		}
		// The special's beam comes a second in, once, unless the fighter was interrupted.
		if(ataque4)
		{
			tiempoa4 += Time.deltaTime;
			if(tiempoa4>1 && !actip2 && !golpeado && !caido)
			{
				Instantiate(spoder2,new Vector3(transform.position.x-1.8f,transform.position.y-1,-10f),spoder.transform.rotation);
				pespecial=true;
				actip2=true;
				poder = poder - 150;
				barravida2.vida9 += 150;
			}
			if(tiempoa4 > 1.2f){ataque4 = false;actip2 = false;tiempoa4 = 0;iespecial = false;}
		}
		x = transform.position.x;
		if(parado)
		{
			tiempoparado += Time.deltaTime;
			if(tiempoparado > 1.3f){parado = false;tiempoparado = 0;}
		}
		if(caido)
		{
			tiempocaido += Time.deltaTime;
			if(tiempocaido > 1.6f){caido=false;tiempocaido=0;}
		}
		if(golpeado)
		{
			tiempogolpeado += Time.deltaTime;
			if(tiempogolpeado > 1f){golpeado = false;tiempogolpeado = 0;}
		}
	}

	void disparar ()
	{
		anim.CrossFade(modelo+"left_medium_attack1");
		pspatada = Instantiate(spatada, new Vector3 (transform.position.x-2f,transform.position.y,-10f),sespada.transform.rotation);
		Destroy(pspoder);
		pspoder = Instantiate(spoder,new Vector3(transform.position.x-1f,transform.position.y+0.2f,-10f),spoder.transform.rotation);
		dpoder=true;
		tdpoder=0;
		ataque2 = true;
		slah=false;
		bpspatada = true;
		poder = poder - 50;
		barravida2.vida9 += 50;
	}

	void golpear (float dano)
	{
		ataque = false;
		ataque2 = false;
		ataque3 = false;
		parado = false;
		corriendo = false;
		anim.CrossFade(modelo+"left_strong_attack1_hit");
		golpeado = true;
		Instantiate(Sangrepokita, new Vector3 (transform.position.x,transform.position.y+1f,-10f),Sangrepokita.transform.rotation);
		vida = vida - dano;
		barravida2.vida2 += (int)dano;
	}

	// Damage by the player form in play, game.sayayin 1 to 3.
	float segunforma (float d1, float d2, float d3)
	{
		if(game.sayayin == 1){return d1;}
		if(game.sayayin == 2){return d2;}
		if(game.sayayin == 3){return d3;}
		return 0;
	}

	void OnCollisionEnter (Collision collision)
	{
		// A hand hit lands half the time; otherwise it is blocked for 5 power when it can be.
		if((collision.gameObject.name == "Bip01 L Hand" && !caido) || (collision.gameObject.name == "Bip01 R Hand" && !golpeado && !caido && !iespecial))
		{
			if(Random.value <= 0.5f && poder>5 && !cubrido)
			{
				cubrido=true;
				poder = poder - 5;
				barravida2.vida9 = barravida2.vida9 +5;
			}else{
				golpear(segunforma(2,4,8));
			}
		}else if(collision.gameObject.name == "Bip01 R Foot_end")
		{
			golpeextra = true;
		}
		if(collision.gameObject.name == "FireBeamMobile(Clone)" && !caido && !iespecial)
		{
			camara1.SetActive(true);
			camara3.SetActive(false);
			camara2.SetActive(false);
			ataque = false;
			ataque2 = false;
			ataque3 = false;
			parado = false;
			corriendo = false;
			golpeado = false;
			bmover = true;
			anim.CrossFade(modelo+"back_flip");
			caido=true;
			vida = vida - segunforma(10,20,30);
			barravida2.vida2 += (int)segunforma(10,20,30);
		}
	}
}
