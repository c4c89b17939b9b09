/*
 * Runs one computer-controlled fighter that is active only while game.enemigo is 6; for enemigo 1
 * to 5 it is pushed to z = -300 every frame. Update works as a frame-timed state machine. Each
 * boolean (attacking, pausing, hit, down, pushed back) has a float timer that grows by
 * Time.deltaTime and clears the flag after a fixed number of seconds. A random draw picks the next
 * move only while all those flags are clear. OnCollisionEnter turns contacts into hits, blocks or
 * knock-backs by setting the same flags. Health and power are mirrored into barravida2 statics,
 * and zero health loads scene index 1.
 */
using UnityEngine;

public class enemy6 : MonoBehaviour
{
	public Animation anim;
	public GameObject camara1;
	public GameObject camara2;
	public GameObject camara3;
	public GameObject sespada;
	public GameObject spuño;
	public GameObject spatada;
	public GameObject spoder;
	public GameObject spoder2;
	public GameObject ecubriendo;
	public GameObject scaido;
	public GameObject sla;
	public GameObject spoder4;
	

	private GameObject psespada;
	private GameObject pspuño;
	private GameObject pspatada;
	private GameObject pspoder;
	private GameObject pspoder2;
	private GameObject pspoder4;
	private GameObject pcubriendo;
	private GameObject pcaido;
	private GameObject psla;
	public GameObject Sangrepokita;
	public GameObject Sangremucha;
	public GameObject Sangremaso;
	
	private GameObject pSangrepokita;
	private GameObject pSangreMucha;
	private GameObject psangremaso;


	/// <summary>
	/// Health starts at 300 and power at 256. Every change to either is paired with the opposite
	/// change to barravida2.vida2 or barravida2.vida9, so those statics count damage taken and
	/// power spent.
	/// </summary>
	private float vida = 300;
	private float poder = 256;
	private bool golpeado;
	private float tiempogolpeado;
	private float tiempocaido;
	private bool caido;

	/// <summary>
	/// Position published each frame as statics for other scripts.
	/// </summary>
	public static float x;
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
	/// <summary>
	/// Set by a beam hit; while it is true, Update pushes this fighter back and may counter after 1
	/// s.
	/// </summary>
	public static bool bmover;

	private float tiempogolpe;

	private bool dpoder;
	private float tdpoder;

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
	/// <summary>
	/// True while the combo special runs. It blocks the right-hand and beam branches of
	/// OnCollisionEnter and is cleared when ataque4 ends.
	/// </summary>
	public static bool iespecial;

	private float tiempopoder;

	/// <summary>
	/// Raised by a foot contact; the next Update turns it into a 10-point hit.
	/// </summary>
	public static bool golpeextra=false;


	private bool cubrido;
	private float tiempocubrido;

	private bool activado;

	/// <summary>
	/// Resets every flag and timer and the barravida2 statics, and makes camara2 the default view;
	/// the statics need this because they keep their values across scene loads.
	/// </summary>
	void Start ()
	{
		dpoder=false;
		tdpoder=0;
	
		tiempocubrido=0;
		cubrido=false;
		activado=false;
		poder=256;
		tiempopoder=0;
		iespecial=false;
		golpeextra=false;
		actip2=false;
		ataque2=false;
		ataque3=false;
		ataque4=false;
		tiempoa2=0;
		tiempoa3=0;
		tiempoa4=0;
		ganado=false;
		tiempoespb=0;
		
		camara1.SetActive(false);
		camara3.SetActive(false);
		camara2.SetActive(true);
		
		pespecial=false;
		tiempomover=0;
		bmover=false;
		
		energia=false;
		tiempoenergia=0;
		
		slah=false;
		
		tiempogolpe=0;
		
		izq=false;
		
		barravida2.vida9=0;
		barravida2.energiadec=0;
		barravida2.vida=300;
		barravida2.vida2=0;
		barravida2.vida3=256;
		barravida2.vidadec=0;
		
		corriendo=false;
	
		caido = false;
		golpeado = false;
		
		ataque = false;
		
		game.cadena = string.Empty; 
		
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
	
		// Any other enemy index parks this object at z = -300, behind the play plane.
		if(game.enemigo==1)
		{
			transform.position = new Vector3(transform.position.x,transform.position.y,-300f);	
		}
		
		if(game.enemigo==2)
		{
			transform.position = new Vector3(transform.position.x,transform.position.y,-300f);	
		}
		
		if(game.enemigo==3)
		{
			transform.position = new Vector3(transform.position.x,transform.position.y,-300f);	
		}
		
		if(game.enemigo==4)
		{
			transform.position = new Vector3(transform.position.x,transform.position.y,-300f);	
		}
		
		if(game.enemigo==5)
		{
			transform.position = new Vector3(transform.position.x,transform.position.y,-300f);	
		}
		
		
		// Entry happens once: activado stays true afterward and the request flag is cleared. The
		// fighter appears at the last recorded enemy x with z = -10.
		if(game.activaenemigo==true && activado==false && game.enemigo==6)
		{
			
		transform.position = new Vector3(game.xe,transform.position.y,-10f);
		game.activaenemigo=false;
		activado=true;
	
		
		}
		
		if(game.enemigo==6)
		{
		
		
		if(vida>0)
		{
		
		
		
		
		
		x = transform.position.x;
		// game.Update also assigns game.xe from enemy.x, so whichever of the two runs later in the
		// frame decides the value.
		game.xe = transform.position.x;
		
		
		
		
		
		
		// The three sound flags share tiemposonidos, so with two flags active the timer grows
		// twice per frame. The first to pass 1 s destroys its effect and resets the timer for the
		// other.
		if(bspuño)
		{
			tiemposonidos = tiemposonidos+1*Time.deltaTime;
			if(tiemposonidos >1){Destroy(pspuño);bspuño=false;tiemposonidos=0;}
		}
		
		// Power regains 50 every 5 s while it is under 256. The check comes before the add, so 220
		// becomes 270. tiempopoder keeps growing while power is full, so the first regain after
		// spending fires at once.
		tiempopoder += 1 * Time.deltaTime;
		if(tiempopoder>5 && poder<256){poder = poder + 50;barravida2.vida9 = barravida2.vida9 - 50;tiempopoder=0;}
		
		
		// A special from any of the three player controllers costs 50 health, switches to camara3
		// and knocks this fighter down. The flags are cleared here so each special lands once.
		if(controlador.pespecial==true || controlador2.pespecial==true || controlador3.pespecial==true)
		{
		camara1.SetActive(false);
		camara3.SetActive(true);
		camara2.SetActive(false);
		vida = vida - 50f;
		barravida2.vida2 += 50;
		anim.CrossFade("ecx.beerus.qc_skeleton|back_flip");
		caido=true;
		pSangrepokita = Instantiate(Sangrepokita, new Vector3 (transform.position.x,transform.position.y+1f,11.33f),Sangrepokita.transform.rotation);
		
		controlador.pespecial = false;
		controlador2.pespecial = false;
		controlador3.pespecial = false;
		}
		
		// Beam knock-back moves the fighter 0.4 units per frame toward larger x until x reaches
		// 43. After 1 s, a draw below 0.5 fires the same power attack as the random choice below.
		if(bmover==true)
		{
			tiempomover = tiempomover+1*Time.deltaTime;
			if(x<43)
			{
			transform.position = new Vector3(transform.position.x+0.4f,transform.position.y,transform.position.z);
			}
			if(tiempomover>1)
			{
				accion = Random.value;
				if(accion <0.5)
				{
					anim.CrossFade("ecx.beerus.qc_skeleton|left_medium_attack1");
				
				
				pspatada = Instantiate(spatada, new Vector3 (transform.position.x-2f,transform.position.y,-10f),sespada.transform.rotation);
			
				
				Destroy(pspoder);
				pspoder = Instantiate(spoder,new Vector3(transform.position.x-1f,transform.position.y+0.2f,-10f),spoder.transform.rotation );
				dpoder=true;
				tdpoder=0;
				
				ataque2 = true;
				slah=false;
				
				bpspatada = true;
				poder = poder - 50;
				barravida2.vida9 += 50;
				
				}
				bmover=false;
				tiempomover=0;
			}
			
			
		}
		
		if(golpeextra == true)
		{
		// The extra hit is dropped, not delayed, if the fighter is down at that moment, because
		// the flag is cleared either way.
		if(caido==false){
			
			
			ataque = false;
			ataque2 = false;
			ataque3 = false;
			ataque4 = false;
			
			parado = false;
			
			corriendo = false;
			caido = false;
			
			
			anim.CrossFade("ecx.beerus.qc_skeleton|left_strong_attack1_hit");
			golpeado = true;
			
			
			vida = vida - 10f;
			barravida2.vida2 += 10;
			pSangrepokita = Instantiate(Sangrepokita, new Vector3 (transform.position.x,transform.position.y+1f,-10f),Sangrepokita.transform.rotation);
			
			
			
			}
			golpeextra=false;
		}
		
		// The power effect is removed 5 seconds after it spawns, or when the next one replaces it.
		if(dpoder)
		{
			tdpoder=tdpoder+1*Time.deltaTime;
		
			if(tdpoder>5)
			{
				Destroy(pspoder);
				dpoder=false;
				tdpoder=0;
			}
		
		
		
		}
		
		// A block lasts 1.5 s. While cubrido is true, OnCollisionEnter cannot start another block
		// and falls through to a normal hit.
		if(cubrido==true)
		{
			tiempocubrido = tiempocubrido+1*Time.deltaTime;
			
			if(tiempocubrido>1.5f)
			{
				Destroy(pcubriendo);
				cubrido=false;
				tiempocubrido=0;
			}
		}
		
		
		if(bsespada)
		{
			tiemposonidos = tiemposonidos+1*Time.deltaTime;
			if(tiemposonidos >1){Destroy(psespada);bsespada=false;tiemposonidos=0;}
		}
		
		if(bpspatada)
		{
			tiemposonidos = tiemposonidos+1*Time.deltaTime;
			if(tiemposonidos >1){Destroy(pspatada);bpspatada=false;tiemposonidos=0;}
		}
		
		
		if(energia)
		{
			tiempoenergia = tiempoenergia+1*Time.deltaTime;
			
			if(tiempoenergia>3)
			{
				
				
				energia=false;
				tiempoenergia=0;
			}
		}
		
		// The slash effect spawns only after 1.2 s of slah. The idle/run branch below clears slah
		// but not tiempogolpe, so leftover time carries into the next slash.
		if(slah)
		{
			tiempogolpe = tiempogolpe+1*Time.deltaTime;
			if(tiempogolpe >1.2f)
			{
			if(caido==false && golpeado==false){
			psla = Instantiate(sla, new Vector3(transform.position.x,transform.position.y+1,-10f), sla.transform.rotation);}
			tiempogolpe =0;
			slah=false;
			}
			
		}
		
		// Keeps this fighter on the far side of the player: an x below game.xw snaps to game.xw +
		// 1.3.
		if(x < game.xw )
		{transform.position = new Vector3(game.xw+1.3f,transform.position.y,transform.position.z);}
		
		// With no attack, hit or fall active, the fighter idles inside the band xw + 0.5 < x < xw
		// + 1.3 and otherwise flies 0.2 units per frame toward smaller x. Example: with xw = 10, x
		// = 12 flies and x = 11 idles. The choice block reads corriendo in the same frame.
		if(ataque2==false && ataque3==false && ataque4==false && ataque ==false && golpeado==false && caido ==false)
		{
		if(x < game.xw+1.3f && x > game.xw+0.5f)
		{
			anim.CrossFade("ecx.beerus.qc_skeleton|deep_idle");
			corriendo = false;
			
			camara1.SetActive(false);
		camara3.SetActive(false);
		camara2.SetActive(true);
		slah=false;
			
		}else{
		
		
			
			anim.CrossFade("ecx.beerus.qc_skeleton|fly_forward");
			transform.position = new Vector3(transform.position.x-0.2f,transform.position.y,transform.position.z);
			corriendo = true;
			slah=false;
		}
		
		
		}
		
		
		// One Random.value draw per frame picks a move once the fighter is idle in range. Above
		// 0.7 it pauses 1.3 s; 0.1–0.2 punches; 0.2–0.3 power-attacks if poder > 50; 0.3–0.5
		// starts the combo if poder > 150 and no special is active; 0.5–0.7 kicks. Values under
		// 0.1, exact boundaries or failed conditions start nothing, so a fresh draw comes next
		// frame.
		if(ataque2==false && ataque3==false && ataque4==false &&  ataque ==false && parado == false && corriendo == false && caido == false && golpeado == false)
		{
			accion = Random.value;
			
			if(accion > 0.7f )
			{
				anim.CrossFade("ecx.beerus.qc_skeleton|deep_idle");
				
				parado = true;
			}
			
			
			if(accion > 0.1f && accion < 0.2f)
			{
				anim.CrossFade("ecx.beerus.qc_skeleton|ref_autopunch");
				ataque = true;
				
				pspatada = Instantiate(spatada, new Vector3 (transform.position.x-2f,transform.position.y,-10f),sespada.transform.rotation);
				bpspatada = true;
				slah=false;
				
				
			}
			
			
			if(accion > 0.2f && accion < 0.3f && poder>50)
			{
				anim.CrossFade("ecx.beerus.qc_skeleton|left_medium_attack1");
				
				
				pspatada = Instantiate(spatada, new Vector3 (transform.position.x-2f,transform.position.y,-10f),sespada.transform.rotation);
			
				
				Destroy(pspoder);
				pspoder = Instantiate(spoder,new Vector3(transform.position.x-1f,transform.position.y+0.2f,-10f),spoder.transform.rotation );
				dpoder=true;
				tdpoder=0;
				
				ataque2 = true;
				slah=false;
				
				bpspatada = true;
				// Costs 50 power, for example 120 leaves 70, and barravida2.vida9 rises by 50.
				poder = poder - 50;
				barravida2.vida9 += 50;
				
			}
			
			// The combo's 150 power is checked here but spent 1 s later in the ataque4 block.
			if(accion>0.3f && accion <0.5f && caido ==false && controlador.iespecial ==false && poder>150 && pespecial==false && controlador2.iespecial ==false)
			{
				
				
				anim.CrossFade("ecx.beerus.qc_skeleton|combo_1");
				
				
				psespada = Instantiate(sespada, new Vector3 (transform.position.x+2f,transform.position.y,-10.33f),sespada.transform.rotation);
				bsespada = true;
				
				
				ataque4=true;
				iespecial = true;
				slah=false;
				
				
				
			}
			
			if(accion > 0.5f && accion <0.7f && ataque3==false)
			{
				anim.CrossFade("ecx.beerus.qc_skeleton|blow_kick_front");
				ataque3=true;
				
				
				pspatada = Instantiate(spatada,new Vector3(transform.position.x-2f,transform.position.y,-10f),sespada.transform.rotation );
				
				bpspatada = true;
				
				
				
				// The kick also arms slah, so the slash effect follows if 1.2 s pass before the
				// idle branch clears it.
				if(slah==false){slah=true;}
				
				
			}
			
			
		}
		
		// Move durations are 1.1 s for the punch, 1.2 s for the power attack, 1.1 s for the kick
		// and 1.2 s for the combo; no new move is drawn until all of them have expired.
		if(ataque)
		{
			tiempoaccion = tiempoaccion+1*Time.deltaTime;
			if(tiempoaccion > 1.1f)
			{
				ataque = false;
				tiempoaccion = 0;
				
				
			}
			
		}
		
		if(ataque2)
		{
			tiempoa2 = tiempoa2+1*Time.deltaTime;
			if(tiempoa2 > 1.2f)
			{
				ataque2 = false;
				tiempoa2 = 0;
				
				
			}
			
		}
		if(ataque3)
		{
			tiempoa3 = tiempoa3+1*Time.deltaTime;
			if(tiempoa3 > 1.1f)
			{
				ataque3 = false;
				tiempoa3 = 0;
			
			}
			
		}
		
		if(ataque4)
		{
			
			tiempoa4 = tiempoa4+1*Time.deltaTime;
			// At 1 s the combo fires spoder2 and sets pespecial, only if the fighter is neither
			// hit nor down; actip2 makes this happen once per combo. At 1.2 s every combo flag
			// resets.
			if(tiempoa4>1 && actip2==false && golpeado == false && caido == false)
			{
				
				pspoder2 = Instantiate(spoder2,new Vector3(transform.position.x-1.8f,transform.position.y-1,-10f),spoder.transform.rotation );
				
				// Within this class only Start clears pespecial, and the choice block needs it
				// false before another combo.
				pespecial=true;
				
				actip2=true;
				poder = poder - 150;
				barravida2.vida9 += 150;
			}
			
			if(tiempoa4 > 1.2f)
			{
				ataque4 = false;
				actip2 = false;
				tiempoa4 = 0;
				iespecial = false;
			}
		}
		
		
		
		
		x = transform.position.x;
		y = transform.position.y;
		z = transform.position.z;
		
		if(parado)
		{
			tiempoparado = tiempoparado+ 1* Time.deltaTime;
			
			if(tiempoparado > 1.3f)
			{
				parado = false;
				tiempoparado = 0;
			}
			
			
		}
		
		// A fall lasts 1.6 s and a hit 1 s. While either is set, the move choice and idle/run
		// blocks stay off.
		if(caido)
		{
			tiempocaido = tiempocaido+1*Time.deltaTime;
			if(tiempocaido > 1.6f)
			{
				Destroy(pcaido);
				caido=false;
				tiempocaido=0;
			}
		}
		
		
		if(golpeado == true)
		{
			tiempogolpeado = tiempogolpeado + 1*Time.deltaTime;
			
			if(tiempogolpeado > 1f)
			{
				golpeado = false;
			tiempogolpeado = 0;
			}
		}
		
		
		
		}else{
		// Health is at or below zero: the death animation replays every frame. After 2 s the
		// fighter is parked at z = -300, perdio is raised, game.enemigo returns to 1 and scene
		// index 1 loads.
		anim.CrossFade("ecx.beerus.qc_skeleton|die_backwards");
		tiempoperder=tiempoperder+1*Time.deltaTime;
		
		if(tiempoperder>2)
		{
		
		transform.position = new Vector3(transform.position.x,transform.position.y,-300f);

		perdio=true;
		game.enemigo = 1;
		Application.LoadLevel(1);
		}
	
		}
		}
		
	}
	
	
	
	void OnCollisionEnter (Collision collision)
	{
	
		// Contacts are matched by object name. A left-hand hit needs the fighter not down. A draw
		// above 0.5 lands it; otherwise a 5-power block is tried, and with too little power or a
		// block already active the hit lands anyway.
		if(collision.gameObject.name == "Bip01 L Hand" && caido == false)
		{
				
				escudo = Random.value;
				if(escudo >0.5f)
				{
				ataque = false;
				
				ataque2 = false;
				ataque3 = false;
				
				
				parado = false;
				
				corriendo = false;
				caido = false;
				
				
				
				anim.CrossFade("ecx.beerus.qc_skeleton|left_strong_attack1_hit");
				golpeado = true;
				
				
				pSangrepokita = Instantiate(Sangrepokita, new Vector3 (transform.position.x,transform.position.y+1f,-10f),Sangrepokita.transform.rotation);
				
				
				
				
				// Damage scales with game.sayayin: 2, 4 or 8 health for 1, 2 or 3; any other value
				// deals none.
				if(game.sayayin == 1){vida = vida - 2;barravida2.vida2 += 2;}
				if(game.sayayin == 2){vida = vida - 4;barravida2.vida2 += 4;}
				if(game.sayayin == 3){vida = vida - 8;barravida2.vida2 += 8;}
				
				
				}else if(poder>5 && cubrido ==false){
					cubrido=true;
					
					poder = poder - 5;
					barravida2.vida9 = barravida2.vida9 +5;
				}else{
				
				ataque = false;
				
				ataque2 = false;
				ataque3 =false;
				
				parado = false;
				
				corriendo = false;
				caido = false;
				
				
				
				anim.CrossFade("ecx.beerus.qc_skeleton|left_strong_attack1_hit");
				golpeado = true;
				
				
				
				
				
				
				
				pSangrepokita = Instantiate(Sangrepokita, new Vector3 (transform.position.x,transform.position.y+1f,-10f),Sangrepokita.transform.rotation);
				
				
				if(game.sayayin == 1){vida = vida - 2;barravida2.vida2 += 2;}
				if(game.sayayin == 2){vida = vida - 4;barravida2.vida2 += 4;}
				if(game.sayayin == 3){vida = vida - 8;barravida2.vida2 += 8;}
				
				}
				
				
				
				
				
			}else if(collision.gameObject.name == "Bip01 R Hand" && golpeado ==false && caido == false && iespecial==false)
			{
				
				// The right-hand branch also ignores contacts while the fighter is already hit or
				// the combo runs; otherwise it follows the same hit, block or hit order.
				escudo = Random.value;
				if(escudo >0.5f)
				{
				ataque = false;
				
				ataque2 = false;
				ataque3 = false;
				
				
				parado = false;
				
				corriendo = false;
				golpeado = false;
				
				
				anim.CrossFade("ecx.beerus.qc_skeleton|left_strong_attack1_hit");
				golpeado = true;
				
				
				pSangrepokita = Instantiate(Sangrepokita, new Vector3 (transform.position.x,transform.position.y+1f,-10f),Sangrepokita.transform.rotation);
				if(game.sayayin == 1){vida = vida - 2;barravida2.vida2 += 2;}
				if(game.sayayin == 2){vida = vida - 4;barravida2.vida2 += 4;}
				if(game.sayayin == 3){vida = vida - 8;barravida2.vida2 += 8;}
				
				}else if(poder>5 && cubrido ==false){
					cubrido=true;
					
					poder = poder - 5;
					barravida2.vida9 = barravida2.vida9 +5;
				}else{
				
				ataque = false;
				
				ataque2 = false;
				ataque3= false;
				
				
				parado = false;
				
				corriendo = false;
				caido = false;
				
				
				
				anim.CrossFade("ecx.beerus.qc_skeleton|left_strong_attack1_hit");
				golpeado = true;
				
				
				pSangrepokita = Instantiate(Sangrepokita, new Vector3 (transform.position.x,transform.position.y+1f,-10f),Sangrepokita.transform.rotation);
				if(game.sayayin == 1){vida = vida - 2;barravida2.vida2 += 2;}
				if(game.sayayin == 2){vida = vida -4;barravida2.vida2 += 4;}
				if(game.sayayin == 3){vida = vida - 8;barravida2.vida2 += 8;}
				
				}
				
				
				
				
			
			}else if(collision.gameObject.name == "Bip01 R Foot_end")
		{
			// A foot hit gives this fighter an extra hit through its static flag.
			if(golpeextra==false){golpeextra = true;}
		}
		
		
		// The beam is tested in a separate if after the hand and foot branches. It knocks the
		// fighter down, starts the bmover knock-back and shows camara1; damage is 10, 20 or 30 by
		// game.sayayin.
		if(collision.gameObject.name == "FireBeamMobile(Clone)" && caido ==false  && iespecial==false)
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
				
			if(bmover==false)
			{
			bmover = true;
			}
			
			anim.CrossFade("ecx.beerus.qc_skeleton|back_flip");
			caido=true;
			
			
			if(game.sayayin == 1){vida = vida - 10;barravida2.vida2 += 10;}
				if(game.sayayin == 2){vida = vida - 20;barravida2.vida2 += 20;}
				if(game.sayayin == 3){vida = vida - 30;barravida2.vida2+=30;}
		}	
			
	}
}
