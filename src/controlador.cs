/*
 * Runs the player fighter in its base form, which is active while game.sayayin equals 1. Each
 * frame, Update advances a set of timed action states, then walks the fighter toward the enemy or
 * idles near it, then reads seven on-screen buttons that start melee, block, charge, beam and bomb
 * actions. Damage comes in two ways: OnCollisionEnter matches the name of the object it touches,
 * and Update polls the static pespecial flags of the six enemy classes. Health and power are kept
 * in static fields on game and barravida2, and this file always changes both fields of a pair by
 * the same amount.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using FastControls;

/// <summary>
/// Each action is a bool flag plus a float timer. Update adds Time.deltaTime to the timer and
/// clears the flag at a fixed limit. While any of ataque, ataque2, ataque3, ataque4, golpeado or
/// caido is set, buttons A to F start nothing.
/// </summary>
public class controlador : MonoBehaviour
{

	public FastControlsRenderer fastControlsRenderer;

	/// <summary>
	/// Copied from transform.position.x on every alive base-form frame and read back by the push
	/// and approach logic. Because it is static, it keeps its last value across scene loads.
	/// </summary>
	public static float x = 0;
	int golpe = 1;

	public Animation anim;
	public GameObject camara1;
	public GameObject camara2;
	public GameObject camera3;

	/// <summary>
	/// Prefabs spawned as sounds and effects. Several of their instances are stored in the
	/// p-prefixed fields so that a later timer step can Destroy them.
	/// </summary>
	public GameObject sespada;
	public GameObject spuño;
	public GameObject spatada;
	public GameObject spoder;
	public GameObject spoder2;
	public GameObject ecubriendo;
	public GameObject scaido;
	public GameObject sla;
	public GameObject spoder3;
	public GameObject sla2;
	public GameObject spoder4;


	private GameObject psespada;
	private GameObject pspuño;
	private GameObject pspatada;
	private GameObject pspoder;
	private GameObject pspoder2;
	private GameObject pecubriendo;
	private GameObject pcaido;
	private GameObject psla;
	private GameObject pspoder3;
	private GameObject pspoder4;
	private GameObject psla2;

	Vector2 PosicionInicial;
	[SerializeField]
	private float SwipMinY;
	[SerializeField]
	private float SwipMinX;

	/// <summary>
	/// Melee combo flag set by button B. Update clears it after 0.7 s.
	/// </summary>
	private bool ataque = false;
	private float tiempoataque;
	public static float y;
	public static float z;
	private int palomita = 0;

	public GameObject Sangrepokita;
	public GameObject Sangremucha;
	public GameObject Sangremaso;
	private GameObject pSangrepokita;
	private GameObject pSangreMucha;
	private GameObject psangremaso;

	/// <summary>
	/// Light stun from a melee collision, cleared after 0.3 s.
	/// </summary>
	private bool golpeado = false;
	private float tiempogolpeado;
	private float tiempocaido;
	/// <summary>
	/// Knockdown from a beam or an enemy special, cleared after 1.7 s. While it is set, no
	/// collision does damage.
	/// </summary>
	private bool caido = false;
	private bool corriendo;
	private bool cubriendo;
	/// <summary>
	/// Block window opened by button E for 1 s. It stops melee hits only; beams still land.
	/// </summary>
	private bool cubrido;

	/// <summary>
	/// One timer shared by the bspuño, bsespada and bpspatada cleanups. With two of them active,
	/// both add to it every frame, so it reaches 1 in about half a second, and whichever block
	/// passes 1 first resets it for the other.
	/// </summary>
	private float tiemposonidos;
	private bool bsespada;
	private bool bspuño;
	private bool bpspatada;
	private float tiempopoder;
	private float tiempoperder;
	/// <summary>
	/// Set on every frame after health drops to zero or below. Start is where it goes back to
	/// false.
	/// </summary>
	public static bool perdio = false;
	/// <summary>
	/// Raised 1.4 s into the bomb sequence and checked by button A. In this file only Start lowers
	/// it.
	/// </summary>
	public static bool pespecial = false;
	private bool slah;
	private bool slah2;
	private float tiempogolpe;
	private float tiempogolpe2;

	private bool ataque2 = false;
	private bool ataque3 = false;
	private bool ataque4 = false;
	private float tiempoa1;
	private float tiempoa2;
	private float tiempoa3;
	private float tiempoa4;
	private bool sl;
	private bool sl2;

	private bool bmover;
	private float tiempomover;
	private bool sncaido = false;
	/// <summary>
	/// True from the moment button A fires until the bomb sequence ends at 2.1 s.
	/// </summary>
	public static bool iespecial=false;

	private Button mButtonA;
	private Button mButtonB;
	private Button mButtonC;
	private Button mButtonD;
	private Button mButtonE;
	private Button mButtonF;
	private Button mButtonW;

	/// <summary>
	/// One-shot guards, so each timed step of the bomb sequence runs once per sequence.
	/// </summary>
	private bool ps2 = false;
	private bool ps3 = false;
	private float tiempocubrio;

	private bool ganado = false;
	/// <summary>
	/// Makes the beam fire once per ataque2 sequence, even though the 0.5 s test stays true on
	/// later frames.
	/// </summary>
	private bool poderlanzado = false;
	private bool ki=false;
	private float tiempoki=0;
	

	/// <summary>
	/// Looks up the seven buttons once by name. When no renderer is assigned, every button field
	/// stays null.
	/// </summary>
	void Awake()//lo que solo una vez
	{
		if (fastControlsRenderer != null)
		{
			mButtonA = fastControlsRenderer.GetButtonByName("ButtonA");
			mButtonB = fastControlsRenderer.GetButtonByName("ButtonB");
			mButtonC = fastControlsRenderer.GetButtonByName("ButtonC");
			mButtonD = fastControlsRenderer.GetButtonByName("ButtonD");
			mButtonE = fastControlsRenderer.GetButtonByName("ButtonE");
			mButtonF = fastControlsRenderer.GetButtonByName("ButtonF");
			mButtonW = fastControlsRenderer.GetButtonByName("ButtonW");
		}
	}

	/// <summary>
	/// Resets every static field along with the instance state, because static fields keep their
	/// values when a scene is reloaded.
	/// </summary>
	void Start()
	{
		camera3.SetActive(false);
		camara1.SetActive(false);
		camara2.SetActive(true);
		ki = false;
		tiempoki = 0;
		pespecial = false;
		iespecial = false;
		poderlanzado = false;
		ps2 = false;
		ps3 = false;
		game.cadena = "";
		ganado = false;
		tiempocubrio = 0;
		sncaido = false;
		bmover = true;
		tiempomover = 0;
		tiempogolpe2 = 0;
		slah2 = false;
		sl2 = false;
		sl = false;

		ataque = false;
		ataque2 = false;
		ataque3 = false;
		ataque4 = false;
		pespecial = false;
		// Bar health and game health both start at 300, and power and its bar both start at 256.
		barravida2.vida = 300;
		barravida2.vida2 = 0;
		barravida2.vida3 = 256;
		barravida2.vidadec = 0;
		corriendo = false;
		golpe = 1;
		caido = false;
		golpeado = false;
		cubriendo = false;
		cubrido = false;
		tiempoperder = 0;

		game.vida = 300;
		game.poder = 256;
		tiemposonidos = 0;
		tiempopoder = 0;
		tiempocaido = 0;
		tiempogolpeado = 0;
		tiempoataque = 0;
		perdio = false;
		// z -10 is the depth every effect in this file is spawned at.
		transform.position = new Vector3(transform.position.x, transform.position.y, -10);

	}

	/// <summary>
	/// Order of work each frame: finish timed states, apply enemy specials, push and knockdown,
	/// idle or approach, then button input. Because timers run first, an action that expires this
	/// frame lets a button start a new one in the same frame.
	/// </summary>
	void Update()
	{
		// For any value other than 1, the else branch parks this fighter at z -300.
		if (game.sayayin == 1)
		{
			if (game.vida > 0)
			{

				x = transform.position.x;
				game.xw = transform.position.x;
				// After 1 s of the shared timer, the punch sound object is removed.
				if (bspuño)
				{
					tiemposonidos += 1 * Time.deltaTime;
					if (tiemposonidos > 1)
					{
						Destroy(pspuño);
						bspuño = false;
						tiemposonidos = 0;
					}
				}
				if (cubrido)
				{
					tiempocubrio += 1 * Time.deltaTime;
					if (tiempocubrio > 1)
					{
						cubrido = false;
						tiempocubrio = 0;
					}
				}
				if (bsespada)
				{
					tiemposonidos += 1 * Time.deltaTime;
					if (tiemposonidos > 1)
					{
						Destroy(psespada);
						bsespada = false;
						tiemposonidos = 0;
					}
				}
				if (slah2)
				{
					tiempogolpe2 += 1 * Time.deltaTime;
					if (tiempogolpe2 > 0.2f && !sl2)
					{
						psla2 = Instantiate(sla2, new Vector3(transform.position.x, transform.position.y + 2, -10), sla.transform.rotation);
						sl = true;
					}
					if (tiempogolpe2 > 1)
					{
						tiempogolpe2 = 0;
						slah2 = false;
						sl2 = false;
					}
				}
				if (slah)
				{
					tiempogolpe += 1 * Time.deltaTime;
					if (tiempogolpe > 0.2f && !sl)
					{
						psla = Instantiate(sla, new Vector3(transform.position.x + 0.5f, transform.position.y + 1, -10.5f), sla.transform.rotation);
						sl = true;
					}
					if (tiempogolpe > 1)
					{
						tiempogolpe = 0;
						slah = false;
						sl = false;
					}
				}
				if (bpspatada)
				{
					tiemposonidos += 1 * Time.deltaTime;
					if (tiemposonidos > 1)
					{
						Destroy(pspatada);
						bpspatada = false;
						tiemposonidos = 0;
					}
				}



				// An enemy special lands regardless of block or knockdown. Damage depends on
				// game.enemigo: 1→25, 2→35, 3→50, 4 and 5→60, 6→70. Any other value takes no
				// health but still knocks the player down and clears all six flags.
				if (enemy.pespecial == true || enemy2.pespecial == true || enemy3.pespecial == true || enemy4.pespecial == true || enemy5.pespecial == true || enemy6.pespecial == true)
				{
					if (game.enemigo == 1)
					{
						game.vida = game.vida - 25;
						barravida2.vida = barravida2.vida - 25;
					}
					if (game.enemigo == 2)
					{
						game.vida = game.vida - 35;
						barravida2.vida = barravida2.vida - 35;
					}
					if (game.enemigo == 3)
					{
						game.vida = game.vida - 50;
						barravida2.vida = barravida2.vida - 50;
					}
					if (game.enemigo == 4)
					{
						game.vida = game.vida - 60;
						barravida2.vida = barravida2.vida - 60;
					}
					if (game.enemigo == 5)
					{
						game.vida = game.vida - 60;
						barravida2.vida = barravida2.vida - 60;
					}
					if (game.enemigo == 6)
					{
						game.vida = game.vida - 70;
						barravida2.vida = barravida2.vida - 70;
					}
					// Starting caido here also holds off idle movement and every button, until the
					// 1.7 s knockdown ends.
					anim.CrossFade("goku.qc_skeleton|lay_ground_recover");
					caido = true;
					enemy.pespecial = false;
					enemy2.pespecial = false;
					enemy3.pespecial = false;
					enemy4.pespecial = false;
					enemy5.pespecial = false;
					enemy6.pespecial = false;
				}
				// Pushback: the fighter moves 0.4 units left per frame for about 1 s. Start sets
				// this flag, so every fight opens with it. At 60 fps that is about 60 frames, or
				// 24 units, and the frame-rate-dependent step means slower devices move less.
				if (bmover)
				{
					tiempomover += 1 * Time.deltaTime;
					// x is the position read at the top of this frame, so the last step can carry
					// the fighter up to 0.4 units past -41.
					if (x > -41)
					{
						transform.position = new Vector3(transform.position.x - 0.4f, transform.position.y, transform.position.z);
					}
					if (tiempomover > 1)
					{
						bmover = false;
						tiempomover = 0;

					}
				}
				// At 1.2 s the fall sound is spawned once, guarded by sncaido. At 1.7 s the
				// knockdown ends, which also clears golpeado and every enemy's iespecial, whatever
				// caused the fall.
				if (caido == true)
				{
					tiempocaido += 1 * Time.deltaTime;
					if (tiempocaido > 1.2f && !sncaido)
					{
						pcaido = Instantiate(scaido, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
						sncaido = true;
					}
					if (tiempocaido > 1.7f)
					{
						enemy.iespecial = false;
						enemy2.iespecial = false;
						enemy3.iespecial = false;
						enemy4.iespecial = false;
						enemy5.iespecial = false;
						enemy6.iespecial = false;
						Destroy(pcaido);
						caido = false;
						golpeado = false;
						tiempocaido = 0;
						sncaido = false;
					}
				}
				if (golpeado == true)
				{
					tiempogolpeado += 1 * Time.deltaTime;
					if (tiempogolpeado > 0.3f)
					{
						golpeado = false;
						tiempogolpeado = 0;
					}
				}
				// Beam sequence: the projectile spawns at 0.5 s, and the charge effect pspoder3 is
				// destroyed at 2 s. For example, with 60 power the button passes its > 50 check,
				// and the charge leaves 10.
				if (ataque2)
				{
					tiempoa2 += 1 * Time.deltaTime;
					if (tiempoa2 > 0.5f && !poderlanzado)
					{
						pspoder = Instantiate(spoder, new Vector3(transform.position.x + 1, transform.position.y + 0.5f, -10), spoder.transform.rotation);
						// This arms the 1 s shared-timer cleanup that destroys whatever pspatada
						// currently holds.
						bpspatada = true;
						game.poder = game.poder - 50;
						barravida2.vida3 = barravida2.vida3 - 50;
						poderlanzado = true;
					}
					if (tiempoa2 > 2)
					{
						Destroy(pspoder3);

						ataque2 = false;
						tiempoa2 = 0;
						poderlanzado = false;
					}
				}
				// Bomb sequence: at 0.1 s the effect above the fighter spawns; at 1.4 s 150 power
				// is charged and pespecial and col.caida are raised; at 2.1 s the final effect
				// spawns and the sequence ends. Because button A needs power above 150, the lowest
				// case, 151, leaves 1.
				if (ataque3)
				{
					tiempoa3 += 1 * Time.deltaTime;
					
					if (tiempoa3 > 0.1f && !ps2)
					{
						pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x + 2.5f, transform.position.y + 3.5f, -10), spoder3.transform.rotation);
						ps2 = true;
					}
					if (tiempoa3 > 1.4f && !ps3)
					{
						pespecial = true;
						game.poder = game.poder - 150;
						barravida2.vida3 = barravida2.vida3 - 150;
						ps3 = true;
						col.caida = true;
					}

					if (tiempoa3 > 2.1f)
					{
						pspoder4 = Instantiate(spoder4, new Vector3(transform.position.x + 2.5f, transform.position.y, -10), spoder3.transform.rotation);
						ataque3 = false;
						tiempoa3 = 0;
						ps2 = false;
						ps3 = false;
						iespecial = false;
					}
				}
				if (ataque4)
				{
					tiempoa4 += 1 * Time.deltaTime;
					if (tiempoa4 > 1)
					{
						ataque4 = false;
						tiempoa4 = 0;

					}
				}

				// Combo lasts 0.7 s, but its slash effect is driven by slah on its own 1 s timer.
				if (ataque)
				{
					tiempoataque += 1 * Time.deltaTime;
					if (tiempoataque > 0.7f)
					{
						ataque = false;
						tiempoataque = 0;
					}
				}



				// Runs only when nothing else is active. When x lies strictly between game.xe -
				// 1.3 and game.xe - 0.5, the fighter idles and the default camera returns. For
				// example, with xe = 10, idle holds for 8.7 < x < 9.5. Any other x moves the
				// fighter right 0.2 units per frame.
				if (ki==false && ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
				{
					if (x > game.xe-1.3f && x < game.xe -0.5f)
					{
						anim.CrossFade("goku.qc_skeleton|fly_idle");
						camera3.SetActive(false);
						camara1.SetActive(false);
						camara2.SetActive(true);
						movecamera2.posicion = true;
						corriendo = false;
					}
					else
					{
						anim.CrossFade("goku.qc_skeleton|fly_forward");
						transform.position = new Vector3(transform.position.x + 0.2f, transform.position.y, transform.position.z);
						corriendo = true;
					}
				}

				// The charge aura flag clears 0.5 s after the charge button is let go, removing the
				// aura and letting the idle logic run again.
				if(ki==true)
				{
					tiempoki += 1 * Time.deltaTime;
					if(tiempoki>0.5f)
					{
						ki = false;
						tiempoki = 0;
						Destroy(pecubriendo);

					}
				}
				// Charging adds 1 to game.ki on every frame the button is held. Button W needs ki
				// above 500, which is about 8.4 s of charging at 60 fps. Resetting tiempoki each
				// held frame keeps the aura alive while the button is held.
				if (mButtonC.isDown)
				{
					if (ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
					{
						anim.CrossFade("goku.qc_skeleton|fly_powerup_charge");
						game.ki++;
						tiempoki = 0;
						if(ki==false)
						{
							ki = true;
							pecubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x, transform.position.y - 2, -10), ecubriendo.transform.rotation);
						}
						// Power rises one point per frame and stops at 256. For example, 255
						// becomes 256, and then no more is added.
						if (game.poder<256)
						{
							game.poder++;
							barravida2.vida3++;
						}

					}
				}

				// Combo 1: the slash effect follows 0.2 s later through slah.
				if (mButtonB.isDown)
				{
					if (ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
					{
						game.mensaje = "";
						anim.CrossFade("goku.qc_skeleton|combo_1");
						ataque = true;
						slah = true;
					}
				}
				if (mButtonA.isDown)
				{
					// The attack needs power above 150, its cost, and no special active on the player,
					// enemy, enemy2 or enemy3. From 50 to 150 power it does not fire, and the
					// low-energy message below does not show either.
					if (ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false && game.poder > 150 && enemy.iespecial==false && enemy2.iespecial == false && enemy3.iespecial == false && pespecial == false)
					{
						camera3.SetActive(true);
						camara1.SetActive(false);
						camara2.SetActive(false);
						anim["goku.qc_skeleton|ref_charge_spiritbomb"].speed = 3;
						anim.CrossFade("goku.qc_skeleton|ref_charge_spiritbomb");
						game.mensaje = "";
						pspatada = Instantiate(spuño, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
						iespecial = true;
						ataque3 = true;
					}
					// This check is separate from the fire check above. Power from 0 to 49 shows
					// the message, even though such power could never have fired this attack
					// anyway.
					if (game.poder < 50)
					{
						game.mensaje = "Low Energy for this Attack";
					}
				}
				// Transformation skips the busy check. It records the current x in game.xw, and
				// from the next frame Update parks this fighter.
				if (mButtonW.isDown)
				{
					if (game.ki > 500)
					{
						game.xw = transform.position.x;
						game.sayayin = 2;
					}
				}
				// Combo 2 blocks other actions for 1 s, and its sound object is destroyed by the
				// shared timer.
				if (mButtonD.isDown)
				{
					if (ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
					{
						anim.CrossFade("goku.qc_skeleton|combo_2");
						ataque4 = true;
						game.mensaje = "";
						golpe = 2;
						psespada = Instantiate(sespada, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
						bsespada = true;
					}
				}
				// Needs power above 50. The 50-point cost is taken 0.5 s later, when the beam
				// actually fires in the ataque2 block. With exactly 50 power the beam neither
				// fires nor shows the message.
				if (mButtonF.isDown)
				{
					if (ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false && game.poder > 50)
					{
						
						anim["goku.qc_skeleton|ref_charge_kamehameha"].speed = 6;
						anim.CrossFade("goku.qc_skeleton|ref_charge_kamehameha");
						pspoder3 = Instantiate(spoder3, new Vector3(transform.position.x, transform.position.y+0.2f, -10), spoder.transform.rotation);
						ataque2 = true;
						golpe = 4;
						psespada = Instantiate(sespada, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
						bsespada = true;
						game.mensaje = "";
					}
					if (game.poder < 50)
					{
						game.mensaje = "Low Energy for this Attack";
					}
				}
				// Block starts the 1 s cubrido window. It does not set any action flag, so other
				// buttons are still accepted while blocking.
				if (mButtonE.isDown)
				{
					if (ataque == false && ataque2 == false && ataque3 == false && ataque4 == false && golpeado == false && caido == false)
					{
						cubrido = true;
						anim["goku.qc_skeleton|fly_block"].speed = 3;
						anim.CrossFade("goku.qc_skeleton|fly_block");
						game.mensaje = "";
					}
				}
			}
			else
			{
				// Death: after 1 s of the die animation, scene build index 3 is loaded. Until the
				// scene changes, this branch runs on every frame.
				perdio = true;
				anim.CrossFade("goku.qc_skeleton|die_backwards");
				tiempoperder += 1 * Time.deltaTime;
				if (tiempoperder > 1)
				{
					SceneManager.LoadScene(3);
				}
			}
		}
		else
		{
			transform.position = new Vector3(transform.position.x, transform.position.y, -300);
		}
	}

	/// <summary>
	/// Hits are told apart only by the colliding GameObject's name. The first three names are melee
	/// limbs and the rest are beams.
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{
		
		// Melee damage by game.enemigo: 1 to 4 take 5, 5 takes 10, 6 takes 15. The hit cancels any
		// running action, including the beam sequence, and starts a 0.3 s stun.
		if (collision.gameObject.name == "mano1")
		{
			// Knockdown, an active block, or the bomb sequence each make the player ignore this
			// hit.
			if (caido == false && cubrido == false && ataque3==false)
			{
				game.mensaje = "";
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				ataque4 = false;
				caido = false;
				anim.CrossFade("goku.qc_skeleton|combo_1_hit");
				golpeado = true;
				pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
				if (game.enemigo == 1)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 2)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 3)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 4)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 5)
				{
					game.vida = game.vida - 10;
					barravida2.vida = barravida2.vida - 10;
				}
				if (game.enemigo == 6)
				{
					game.vida = game.vida - 15;
					barravida2.vida = barravida2.vida - 15;
				}
			}
		}
		// Same rules and damage table as mano1.
		if (collision.gameObject.name == "mano2")
		{
			if (caido == false && cubrido == false && ataque3 == false)
			{
				game.mensaje = "";
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				ataque4 = false;
				caido = false;
				anim.CrossFade("goku.qc_skeleton|combo_1_hit");
				golpeado = true;
				pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
				if (game.enemigo == 1)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 2)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 3)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 4)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 5)
				{
					game.vida = game.vida - 10;
					barravida2.vida = barravida2.vida - 10;
				}
				if (game.enemigo == 6)
				{
					game.vida = game.vida - 15;
					barravida2.vida = barravida2.vida - 15;
				}
			}
		}
		// A kick does 5 damage for every game.enemigo from 1 to 6.
		if (collision.gameObject.name == "pie")
		{
			if (caido == false && cubrido == false && ataque3 == false)
			{
				game.mensaje = "";
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				ataque4 = false;
				caido = false;
				anim.CrossFade("goku.qc_skeleton|combo_1_hit");
				golpeado = true;
				pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
				if (game.enemigo == 1)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 2)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 3)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 4)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 5)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
				if (game.enemigo == 6)
				{
					game.vida = game.vida - 5;
					barravida2.vida = barravida2.vida - 5;
				}
			}
		}
		// Unity adds "(Clone)" to the names of instantiated objects, so this matches spawned
		// copies of that prefab.
		if (collision.gameObject.name == "RedPlasmaGunMobile(Clone)")
		{
			// Blocking does not stop beams; only knockdown or the bomb sequence does.
			if (caido == false && ataque3==false)
			{
				// A beam hit switches to camara1 and starts a 1.7 s knockdown. It also sets
				// bmover, so the fighter is pushed back for 1 s.
				camera3.SetActive(false);
				camara1.SetActive(true);
				camara2.SetActive(false);
				game.mensaje = "";
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				ataque4 = false;
				golpeado = false;
				anim.CrossFade("goku.qc_skeleton|ref_beam_push");
				caido = true;
				// Beam damage by game.enemigo: 1→20, 2→25, 3 and 4→30, 5→35, 6→45.
				if (game.enemigo == 1)
				{
					game.vida = game.vida - 20;
					barravida2.vida = barravida2.vida - 20;
				}
				if (game.enemigo == 2)
				{
					game.vida = game.vida - 25;
					barravida2.vida = barravida2.vida - 25;
				}
				if (game.enemigo == 3)
				{
					game.vida = game.vida - 30;
					barravida2.vida = barravida2.vida - 30;
				}
				if (game.enemigo == 4)
				{
					game.vida = game.vida - 30;
					barravida2.vida = barravida2.vida - 30;
				}
				if (game.enemigo == 5)
				{
					game.vida = game.vida - 35;
					barravida2.vida = barravida2.vida - 35;
				}
				if (game.enemigo == 6)
				{
					game.vida = game.vida - 45;
					barravida2.vida = barravida2.vida - 45;
				}
				bmover = true;

			}
		}
		// Same handling and damage table as the RedPlasmaGunMobile beam.
		if (collision.gameObject.name == "ElectricBeam(Clone)")
		{
			if (caido == false && ataque3 == false)
			{
				camera3.SetActive(false);
				camara1.SetActive(true);
				camara2.SetActive(false);
				game.mensaje = "";
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				ataque4 = false;
				golpeado = false;
				anim.CrossFade("goku.qc_skeleton|ref_beam_push");
				caido = true;
				if (game.enemigo == 1)
				{
					game.vida = game.vida - 20;
					barravida2.vida = barravida2.vida - 20;
				}
				if (game.enemigo == 2)
				{
					game.vida = game.vida - 25;
					barravida2.vida = barravida2.vida - 25;
				}
				if (game.enemigo == 3)
				{
					game.vida = game.vida - 30;
					barravida2.vida = barravida2.vida - 30;
				}
				if (game.enemigo == 4)
				{
					game.vida = game.vida - 30;
					barravida2.vida = barravida2.vida - 30;
				}
				if (game.enemigo == 5)
				{
					game.vida = game.vida - 35;
					barravida2.vida = barravida2.vida - 35;
				}
				if (game.enemigo == 6)
				{
					game.vida = game.vida - 45;
					barravida2.vida = barravida2.vida - 45;
				}
				bmover = true;


			}
		}
		
		// Same handling and damage table as the other two beams.
		if (collision.gameObject.name == "PhotonShotMobile(Clone)")
		{
			if (caido == false && ataque3 == false)
			{
				camera3.SetActive(false);
				camara1.SetActive(true);
				camara2.SetActive(false);
				game.mensaje = "";
				ataque = false;
				ataque2 = false;
				ataque3 = false;
				ataque4 = false;
				
				golpeado = false;
				anim.CrossFade("goku.qc_skeleton|ref_beam_push");
				caido = true;
				if (game.enemigo == 1)
				{
					game.vida = game.vida - 20;
					barravida2.vida = barravida2.vida - 20;

				}
				if (game.enemigo == 2)
				{
					game.vida = game.vida - 25;
					barravida2.vida = barravida2.vida - 25;
				}
				if (game.enemigo == 3)
				{
					game.vida = game.vida - 30;
					barravida2.vida = barravida2.vida - 30;
				}
				if (game.enemigo == 4)
				{
					game.vida = game.vida - 30;
					barravida2.vida = barravida2.vida - 30;
				}
				if (game.enemigo == 5)
				{
					game.vida = game.vida - 35;
					barravida2.vida = barravida2.vida - 35;
				}
				if (game.enemigo == 6)
				{
					game.vida = game.vida - 45;
					barravida2.vida = barravida2.vida - 45;
				}
				bmover = true;

			}
		}
		
		// A hit that cancels the beam also ends its sequence, so the next beam fires again.
		if (ataque2 == false)
		{
			Destroy(pspoder3);
			tiempoa2 = 0;
			poderlanzado = false;
		}
	}
	
}
