/*
 * Drives one playable fighter, but only while the shared game.sayayin value is 2; in any other
 * form the object is pushed back to z -300. Each frame Update advances the timers of any running
 * action (attack, stun, knockdown, block, charge), flies the fighter toward game.xe when it is
 * idle, and then reads touch buttons to start new actions that spawn effect prefabs and spend or
 * restore energy. OnCollisionEnter takes damage from enemy limbs and projectiles, scaled by
 * game.enemigo, and cancels any running attack. Health and energy live in static fields of game
 * and barravida2, and each change is written to both. The pespecial and iespecial flags of the six
 * enemy classes are read and cleared here.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using FastControls;
public class controlador2 : MonoBehaviour 
{ 
	/// <summary>
	/// Must be set in the Inspector: when it is null, Awake leaves every button field null, and
	/// Update reads those buttons without checking.
	/// </summary>
	public FastControls.FastControlsRenderer fastControlsRenderer = null;
	/// <summary>
	/// Each button field is resolved by name in Awake and polled in Update: A starts the beam
	/// special, B the slash combo, C the charge, D the second combo, E the block, F the energy
	/// shot.
	/// </summary>
	FastControls.Button mButtonA = null;
	FastControls.Button mButtonB = null;
	FastControls.Button mButtonC = null;
	FastControls.Button mButtonD = null;
	FastControls.Button mButtonE = null;
	FastControls.Button mButtonF = null;

	/// <summary>
	/// Moves the shared form to 3 once game.ki is over 1000, which stops this fighter's Update from
	/// acting.
	/// </summary>
	FastControls.Button mButtonW = null;
    public Animation anim;
    public GameObject camara1;
	public GameObject camara2;
	public GameObject camera3;
    public GameObject sespada;
    public GameObject spuño;
    Vector2 PosicionInicial;
    public GameObject spatada;
    public GameObject spoder;
    public GameObject spoder2;
    /// <summary>
    /// The private p-prefixed fields keep the spawned instances so a later timer step can destroy
    /// them.
    /// </summary>
    private GameObject psespada;
    private GameObject pspuño;
    private GameObject pspatada;
    private GameObject pspoder;
    private GameObject pspoder2;
    public GameObject ecubriendo;
    private GameObject pecubriendo;
    public GameObject scaido;
    private GameObject pcaido;
    [SerializeField] private float SwipMinY;
    [SerializeField] private float SwipMinX;
    private bool ataque;
    private float tiempoataque;
    public GameObject sla;
    private GameObject psla;
    public GameObject spoder3;
    private GameObject pspoder3;
    public GameObject sla2;
    private GameObject psla2;
    /// <summary>
    /// Copy of this fighter's x position, taken at the start of every live frame; the approach and
    /// knockback checks read this copy, not the live transform.
    /// </summary>
    public static float x = 0;
    public static float y;
    public static float z;
    public GameObject spoder4;
    private GameObject pspoder4;
    int palomita=0;
	public GameObject Sangrepokita;
	public GameObject Sangremucha;
	public GameObject Sangremaso;
	private GameObject pSangrepokita;
	private GameObject pSangreMucha;
    private GameObject psangremaso;
	int golpe = 1;
    bool golpeado;
    float tiempogolpeado;
    float tiempocaido;
    bool caido;
    bool corriendo;
    bool cubriendo;
    bool cubrido;
    float tiemposonidos;
    bool bsespada;
    bool bspuño;
    bool bpspatada;
    float tiempopoder;
    float tiempoperder;
    /// <summary>
    /// Set while health is zero or less; from then on Update sets z to -50 every frame, whatever
    /// the form.
    /// </summary>
    public static bool perdio;
    /// <summary>
    /// Raised 1.4 s into the beam special, and the A button's guard refuses a new beam while it is
    /// set.
    /// </summary>
    public static bool pespecial;
    bool slah;
    bool slah2;
    float tiempogolpe;
    float tiempogolpe2;
    bool ataque2;
    bool ataque3;
    bool ataque4;
    bool sl;
    bool sl2;
    bool bmover;
    float tiempomover;
    bool ps2;
    bool ps3;
    float tiempoa1;
    float tiempoa2;
    float tiempoa3;
    float tiempoa4;
    float tiempocubrio;
    bool ganado;
    bool poderlanzado;
    bool ki;
    float tiempoki;
    bool sncaido;
    /// <summary>
    /// Marks a beam special in flight, from the press of A until the 2.1 s end of that sequence.
    /// </summary>
    public static bool iespecial;
    /// <summary>
    /// Guards the one-time reset when the fighter first runs in form 2; nothing here sets it back
    /// to false.
    /// </summary>
    bool activado;
    // Use this for initialization
    private void Awake()
    {
		// Runs in Awake so the buttons are resolved before the first Update; each name must match
		// a button configured in the renderer.
		if (fastControlsRenderer != null) 
		{ 
			mButtonA = fastControlsRenderer.GetButtonByName ("ButtonA"); 
			mButtonB = fastControlsRenderer.GetButtonByName ("ButtonB"); 
			mButtonC = fastControlsRenderer.GetButtonByName ("ButtonC"); 
			mButtonD = fastControlsRenderer.GetButtonByName ("ButtonD"); 
			mButtonE = fastControlsRenderer.GetButtonByName ("ButtonE"); 
			mButtonF = fastControlsRenderer.GetButtonByName ("ButtonF");

			mButtonW = fastControlsRenderer.GetButtonByName ("ButtonW");

		} 
    }
    /// <summary>
    /// Resets local state and the shared statics: health 300 on both bars, energy 256
    /// (barravida2.vida3 mirrors game.poder) and an empty game.cadena. Because bmover starts true,
    /// the fighter slides back for its first second.
    /// </summary>
    void Start()
	{ 
		camera3.SetActive (false);
		camara1.SetActive (false);
		camara2.SetActive (true);
		ki = false;
        tiempoki = 0;
        pespecial = false;
        iespecial = false;
		poderlanzado = false;
        ps2 = false;
		ps3 = false;
        game.cadena = string.Empty;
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
	}

    // Update is called once per frame
    void Update()
    {
        // Checked before the form test, so a lost fighter is moved to z -50 every frame.
        if (perdio)
        {
			transform.position = new Vector3 (transform.position.x, transform.position.y, -50);
        }
       
        // Happens once, on the first frame in form 2: health goes back to 300 and the fighter is
        // placed at game.xw, the x that this script stores every live frame and again just before
        // switching to form 3.
        if (game.sayayin == 2 && !activado)
        {
            game.vida = 300;
            barravida2.vida = 300;
            transform.position = new Vector3(game.xw, transform.position.y, -10);
            game.activasayayin = false;
            activado = true;
        }
        // All fighting logic runs only in form 2; the else branch at the bottom hides the fighter
        // instead.
        if (game.sayayin == 2) {
	        if(game.vida > 0)
	        {
	            x = transform.position.x;
	            game.xw = transform.position.x;
	            // The three sound timers (bspuño, bsespada, bpspatada) share tiemposonidos. While
	            // two run together it grows twice per frame, and the first to pass 1 s resets it
	            // for the others.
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
        
	            // Block window of 1 s. While it is open, OnCollisionEnter ignores limb hits but
	            // still takes projectile hits.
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
					if (tiempogolpe2 > .2f && !sl2) {
						psla2 = Instantiate (sla2, new Vector3 (transform.position.x, transform.position.y + 2, -10), sla.transform.rotation);
						sl = true;
					}
					if (tiempogolpe2 > 1f) {
						tiempogolpe2 = 0f;
						slah2 = false;
						sl2 = false;
					}
				}
				// Slash timeline started by B: at 0.2 s the slash effect is spawned once, guarded
				// by sl, and at 1 s both flags reset so the next slash can spawn.
				if (slah)
				{
					tiempogolpe += 1 * Time.deltaTime;
					if (tiempogolpe > .2f && !sl) {
						psla = Instantiate (sla, new Vector3 (transform.position.x+.5f, transform.position.y + 1, -10.5f), sla.transform.rotation);
						sl = true;
					}
					if (tiempogolpe > 1f) {
						tiempogolpe = 0f;
						slah = false;
						sl = false;
					}
				}
	            // Destroys whatever pspatada holds 1 s after the F shot is launched, because the
	            // launch raises bpspatada.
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
	            // An enemy special lands as a single hit: the damage depends on game.enemigo (25,
	            // 35, 40, 60, 60, 70 for enemies 1 to 6), the fighter goes down, and every enemy
	            // flag is cleared so it applies for one frame only. Block does not stop it. For
	            // example, enemy 4 takes 300 health to 240.
	            if (enemy.pespecial || enemy2.pespecial || enemy3.pespecial||enemy4.pespecial || enemy5.pespecial || enemy6.pespecial)
	            {
	                if (game.enemigo == 1)
	                {
	                    game.vida -= 25;
	                    barravida2.vida -= 25;
	                }
	                if (game.enemigo == 2)
	                {
	                    game.vida -= 35;
	                    barravida2.vida -= 35;
	                }
	                if (game.enemigo == 3)
	                {
	                    game.vida -= 40;
	                    barravida2.vida -= 40;
	                }
	                if (game.enemigo == 4)
	                {
	                    game.vida -= 60;
	                    barravida2.vida -= 60;
	                }
	                if (game.enemigo == 5)
	                {
	                    game.vida -= 60;
	                    barravida2.vida -= 60;
	                }
	                if (game.enemigo == 6)
	                {
	                    game.vida -= 70;
	                    barravida2.vida -= 70;
	                }
	                anim.CrossFade("ssj2goku.qc_skeleton|lay_ground_recover");
	                caido = true;
	                enemy.pespecial = false;
	                enemy2.pespecial = false;
	                enemy3.pespecial = false;
	                enemy4.pespecial = false;
	                enemy5.pespecial = false;
	                enemy6.pespecial = false;
	            }
	            // Knockback pushes the fighter 0.4 units left per frame for 1 s, but only while
	            // the copied x is above -41, so it cannot be pushed past that edge.
	            if (bmover)
	            {
	                tiempomover += 1 * Time.deltaTime;
					if (x >  -41)
	                {
	                    transform.position = new Vector3(transform.position.x-.4f,transform.position.y,transform.position.z);
	                }
	                if (tiempomover > 1)
	                {
	                    bmover = false;
	                    tiempomover = 0;
	                }
	            }
	            // Knockdown timeline: at 1.2 s the scaido effect spawns once (guarded by sncaido),
	            // and at 1.7 s the six enemy iespecial flags are cleared, the effect is destroyed
	            // and the fighter can act again.
	            if (caido)
	            {
	                tiempocaido += 1 * Time.deltaTime;
	                if (tiempocaido > 1.2f && !sncaido)
	                {
	                    pcaido = Instantiate(scaido, new Vector3(transform.position.x+2, transform.position.y, -10), sespada.transform.rotation);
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
	            // A limb hit stuns for 0.3 s, and during that time every button guard refuses a
	            // new action.
	            if (golpeado)
	            {
	                tiempogolpeado += 1 * Time.deltaTime;
	                if (tiempogolpeado > .3f)
	                {
	                    golpeado = false;
	                    tiempogolpeado = 0;
	                }
	            }
	            // F shot timeline: at 0.5 s the projectile spawns once (guarded by poderlanzado)
	            // and costs 50 energy on both bars, so 120 drops to 70. At 2 s the charge effect
	            // is destroyed and the attack ends.
	            if (ataque2)
	            {
	                tiempoa2 += 1 * Time.deltaTime;
	                if (tiempoa2 > .5f && !poderlanzado)
	                {
	                    pspoder = Instantiate(spoder, new Vector3(transform.position.x + 1, transform.position.y + .5f, -10), spoder.transform.rotation);
	                    bpspatada = true;
	                    game.poder -= 50;
						barravida2.vida3 -= 50;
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

	            // Beam special timeline: the beam effect appears at 0.1 s. At 1.4 s it spends 150
	            // energy (200 becomes 50) and raises pespecial and col.caida. At 2.1 s it spawns
	            // the final effect and ends. A needs more than 150 energy, so the cost cannot take
	            // energy below 1.
	            if (ataque3)
	            {
	                tiempoa3 += 1 * Time.deltaTime;
	                if (tiempoa3 > 0.1f && !ps2)
	                {
	                    pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x + 2.5f, transform.position.y+3.5f, -10), spoder3.transform.rotation);
						ps2 = true;
                        
	                }
	                if (tiempoa3 > 1.4f && !ps3)
	                {
	                    pespecial = true;
	                    game.poder -= 150;
						barravida2.vida3 -= 150;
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
	            // The D combo locks out other actions for 1 s.
	            if (ataque4)
	            {
	                tiempoa4 += 1 * Time.deltaTime;
	                if (tiempoa4 > 1)
	                {
	                    ataque4 = false;
	                    tiempoa4 = 0;
	                }
	            }
                // The B combo locks out other actions for 0.7 s, while its slash effect runs on
                // its own 1 s timer.
                if (ataque)
	            {
	                tiempoataque += 1 * Time.deltaTime;
	                if (tiempoataque > .7f)
	                {
	                    ataque = false;
	                    tiempoataque = 0;
	                }
	            }


	            
	            // When no action, stun, knockdown or charge is running, the fighter approaches
	            // game.xe. With xe 10, x 8.8 lies inside the open band (8.7, 9.5), so it hovers
	            // idle. x 8 flies to 8.2. x 11 is first snapped to 8, then fails the band test
	            // because the copy is still 11, and ends at 8.2.
	            if (!ki && !ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
	            {
					if (x > game.xe) {
						transform.position = new Vector3 (game.xe - 2, transform.position.y, transform.position.z);
					}
	                if (x > game.xe - 1.3f && x < game.xe - .5f)
	                {
	                    anim.CrossFade("ssj2goku.qc_skeleton|fly_idle");
						camera3.SetActive (false);
						camara1.SetActive (false);
						camara2.SetActive (true);
						// Arriving in the band also switches back to camara2 and raises
						// movecamera2.posicion.
						movecamera2.posicion = true;
						corriendo = false;
	                }
	                else
	                {
	                    anim.CrossFade("ssj2goku.qc_skeleton|fly_forward");
                        transform.position = new Vector3(transform.position.x + .2f, transform.position.y, transform.position.z);
						corriendo =true;
	                }
	            }
                // The charge aura is spawned only when ki goes from off to on; ki clears itself,
                // and the aura goes, 0.5 s after the button is let go.
                if (ki)
	            {
	                tiempoki += 1 * Time.deltaTime;
	                if (tiempoki > .5f)
	                {
	                    ki = false;
	                    tiempoki = 0;
	                    Destroy(pecubriendo);
	                }
	            }
				// Holding C counts 1 into game.ki each frame and restores 1 energy up to 256 (255
				// becomes 256, then stops). It also resets tiempoki, so the charge state lasts as
				// long as the button is held.
				if (mButtonC.isDown && !ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
	            {
	                anim.CrossFade("ssj2goku.qc_skeleton|fly_powerup_charge");
	                game.ki++;
	                tiempoki = 0;
	                if (!ki)
	                {
	                    ki = true;
	                    pecubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x, transform.position.y - 2, -10), ecubriendo.transform.rotation);
	                }
	                if (game.poder < 256)
	                {
	                    game.poder++;
	                    barravida2.vida3++;
	                }
	            }
				// Clears any message and starts the slash combo together with its 0.7 s lockout.
				if (mButtonB.isDown && !ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
	            {
					game.mensaje = string.Empty;
	                 anim.CrossFade("ssj2goku.qc_skeleton|combo_1");
	                ataque = true;
                    slah = true;
				}
				if (mButtonA.isDown)
	            {
					// The beam special needs more than 150 energy and is blocked while enemies 1 to
					// 3 or this fighter already have a special in flight; it switches to camera3.
					if (!ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido && game.poder > 150 && !enemy.iespecial && !enemy2.iespecial && !enemy3.iespecial && !pespecial)
					{
						// Only one of the three cameras is active at a time; the beam moves the
						// view to camera3, and a projectile hit later moves it to camara1.
						camera3.SetActive (true);
						camara1.SetActive (false);
						camara2.SetActive (false);
						// Speed 3 plays the charge animation three times faster, which suits the
						// short beam timeline.
						anim ["ssj2goku.qc_skeleton|ref_charge_spiritbomb"].speed = 3;
						anim.CrossFade ("ssj2goku.qc_skeleton|ref_charge_spiritbomb");
						game.mensaje = string.Empty;
						pspatada = Instantiate (spuño, new Vector3 (transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
						iespecial = true;
						ataque3 = true;
					}
					// With energy from 50 to 150 neither branch runs, so the attack is refused without
					// a message.
					if (game.poder < 50)
					{
						// Below 50 energy the message is set, and later button presses clear it
						// again.
						game.mensaje = "Low Energy for this Attack";
					}
                    
                }
				// Not gated by any action flag. Once game.ki passes 1000, which takes over 1000
				// frames of C here, the x is saved and the form changes; from the next frame this
				// fighter is hidden.
				if (mButtonW.isDown && game.ki > 1000)
				{
					game.xw = transform.position.x;
					game.sayayin = 3;
				}
				// The second combo spawns a sound effect that is destroyed 1 s later through
				// bsespada, and it locks actions for 1 s.
				if (mButtonD.isDown && !ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
	            {
	                anim.CrossFade("ssj2goku.qc_skeleton|combo_2");
	                ataque4 = true;
	                game.mensaje = string.Empty;
	                golpe = 2;
	                psespada = Instantiate(sespada, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
	                bsespada = true;
                }
                if (mButtonF.isDown)
	            {
	                // More than 50 energy is required, and a value of
	                // exactly 50 shows no message.
	                if (!ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido && game.poder> 50)
	                {
	                    // Speed 6 shortens the charge animation to match the 0.5 s launch of the
	                    // shot.
	                    anim["ssj2goku.qc_skeleton|ref_charge_kamehameha"].speed = 6;
                        anim.CrossFade("ssj2goku.qc_skeleton|ref_charge_kamehameha");
						pspoder3 = Instantiate (spoder3, new Vector3 (transform.position.x, transform.position.y + .2f, -10), spoder.transform.rotation);
	                    ataque2 = true;
	                    golpe = 4;
	                    psespada = Instantiate(sespada, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
	                    bsespada = true;
	                    game.mensaje = string.Empty;
	                }
					if (game.poder<50)
					{
						game.mensaje = "Low Energy for this Attack";
					}
					
                }
                // The block raises only cubrido, which no button guard checks, so blocking does
                // not lock out other actions.
                if (mButtonE.isDown && !ataque && !ataque2 && !ataque3 && !ataque4 && !golpeado && !caido)
                {
                    cubrido = true;
	                anim ["ssj2goku.qc_skeleton|fly_block"].speed = 3;
                    anim.CrossFade("ssj2goku.qc_skeleton|fly_block");

                    game.mensaje = string.Empty;
                }
	        }else
	        {
	            // Death: perdio is raised, and after 1 s of these frames the scene at build index
	            // 3 is loaded.
	            anim.CrossFade("ssj2goku.qc_skeleton|die_backwards");
	            perdio = true;
	            tiempoperder += 1* Time.deltaTime;
	            if (tiempoperder > 1)
	            {
	                SceneManager.LoadScene(3);
	            }
	        }
        }
        else
        {
            // In any form other than 2 the fighter is moved to z -300.
            transform.position = new Vector3(transform.position.x, transform.position.y, -300);
        }

    }

	/// <summary>
	/// Hits are matched by the colliding object's name. Limb hits need the fighter not down, not
	/// blocking and not in the beam special; projectiles need only the first and last of these. Any
	/// game.enemigo outside 1 to 6 still applies the hit reaction but deals no damage.
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{
        
		// Limb hit: any running attack is cancelled, a 0.3 s stun starts and blood spawns. Both
		// hand hits deal 3, 3, 4, 5, 8, 12 for enemies 1 to 6.
		if (collision.gameObject.name == "mano1" && !caido && !cubrido && !ataque3)
		{
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            caido = false;
            anim.CrossFade("ssj2goku.qc_skeleton|combo_1_hit");
            golpeado = true;
            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
            if (game.enemigo == 1)
	        {
	            game.vida -= 3;
	            barravida2.vida -= 3;
	        }
	        if (game.enemigo == 2)
	        {
	            game.vida -= 3;
	            barravida2.vida -= 3;
	        }
	        if (game.enemigo == 3)
	        {
	            game.vida -= 4;
	            barravida2.vida -= 4;
	        }
	        if (game.enemigo == 4)
	        {
	            game.vida -= 5;
	            barravida2.vida -= 5;
	        }
	        if (game.enemigo == 5)
	        {
	            game.vida -= 8;
	            barravida2.vida -= 8;
	        }
            if (game.enemigo == 6)
            {
                game.vida -= 12;
                barravida2.vida -= 12;
            }
        }
		if (collision.gameObject.name == "mano2" && !caido && !cubrido && !ataque3)
		{
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            caido = false;
            anim.CrossFade("ssj2goku.qc_skeleton|combo_1_hit");
            golpeado = true;
            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
            if (game.enemigo == 1)
	        {
	            game.vida -= 3;
	            barravida2.vida -= 3;
	        }
	        if (game.enemigo == 2)
	        {
	            game.vida -= 3;
	            barravida2.vida -= 3;
	        }
	        if (game.enemigo == 3)
	        {
	            game.vida -= 4;
	            barravida2.vida -= 4;
	        }
	        if (game.enemigo == 4)
	        {
	            game.vida -= 5;
	            barravida2.vida -= 5;
	        }
	        if (game.enemigo == 5)
	        {
	            game.vida -= 8;
	            barravida2.vida -= 8;
	        }
            if (game.enemigo == 6)
            {
                game.vida -= 12;
                barravida2.vida -= 12;
            }
        }
		// A foot hit deals 5 to enemies 1 to 4, 10 to enemy 5 and 15 to enemy 6.
		if (collision.gameObject.name == "pie" && !caido && !cubrido && !ataque3)
		{
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            caido = false;
            anim.CrossFade("ssj2goku.qc_skeleton|combo_1_hit");
            golpeado = true;
            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
            if (game.enemigo == 1)
	        {
	            game.vida -= 5;
	            barravida2.vida -= 5;
	        }
	        if (game.enemigo == 2)
	        {
	            game.vida -= 5;
	            barravida2.vida -= 5;
	        }
	        if (game.enemigo == 3)
	        {
	            game.vida -= 5;
	            barravida2.vida -= 5;
	        }
	        if (game.enemigo == 4)
	        {
	            game.vida -= 5;
	            barravida2.vida -= 5;
	        }
	        if (game.enemigo == 5)
	        {
	            game.vida -= 10;
	            barravida2.vida -= 10;
	        }
            if (game.enemigo == 6)
            {
                game.vida -= 15;
                barravida2.vida -= 15;
            }
        }
		// Projectile hit: it ignores the block, switches to camara1, knocks the fighter down for
		// 1.7 s and starts the 1 s knockback. This shot deals 20, 30, 50, 30, 40, 50 for enemies 1
		// to 6.
		if (collision.gameObject.name == "RedPlasmaGunMobile(Clone)" && !caido && !ataque3)
		{
			camera3.SetActive (false);
			camara1.SetActive (true);
			camara2.SetActive (false);
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            golpeado = false;
            anim.CrossFade("ssj2goku.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1)
	        {
	            game.vida -= 20;
	            barravida2.vida -= 20;
	        }
	        if (game.enemigo == 2)
	        {
	            game.vida -= 30;
	            barravida2.vida -= 30;
	        }
	        if (game.enemigo == 3)
	        {
	            game.vida -= 50;
	            barravida2.vida -= 50;
	        }
            if (game.enemigo == 4)
            {
                game.vida -= 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 50;
                barravida2.vida -= 50;
            }
            bmover = true;
        }
		// Same reaction as the other projectiles, but enemy 3 deals 40 here.
		if (collision.gameObject.name == "ElectricBeam(Clone)" && !caido && !ataque3)
		{
			camera3.SetActive (false);
			camara1.SetActive (true);
			camara2.SetActive (false);
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            golpeado = false;
            anim.CrossFade("ssj2goku.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1)
	        {
	            game.vida -= 20;
	            barravida2.vida -= 20;
	        }
	        if (game.enemigo == 2)
	        {
	            game.vida -= 30;
	            barravida2.vida -= 30;
	        }
	        if (game.enemigo == 3)
	        {
	            game.vida -= 40;
	            barravida2.vida -= 40;
	        }
            if (game.enemigo == 4)
            {
                game.vida -= 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 50;
                barravida2.vida -= 50;
            }
            bmover = true;
        }
		// Same damage table as the electric beam.
		if (collision.gameObject.name == "PhotonShotMobile(Clone)" && !caido && !ataque3)
		{
			camera3.SetActive (false);
			camara1.SetActive (true);
			camara2.SetActive (false);
            game.mensaje = string.Empty;
            ataque = false;
            ataque2 = false;
            ataque3 = false;
            ataque4 = false;
            golpeado = false;
            anim.CrossFade("ssj2goku.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1)
	        {
	            game.vida -= 20;
	            barravida2.vida -= 20;
	        }
	        if (game.enemigo == 2)
	        {
	            game.vida -= 30;
	            barravida2.vida -= 30;
	        }
	        if (game.enemigo == 3)
	        {
	            game.vida -= 40;
	            barravida2.vida -= 40;
	        }
            if (game.enemigo == 4)
            {
                game.vida -= 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 5)
            {
                game.vida -= 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 6)
            {
                game.vida -= 50;
                barravida2.vida -= 50;
            }
            bmover = true;
        }
        // A hit that cancels the beam also ends its sequence, so the next beam fires again.
        if (!ataque2)
        {
            // This runs on every collision, including ones that matched no name, whenever no F
            // shot is active.
            Destroy(pspoder3);
            tiempoa2 = 0;
            poderlanzado = false;
        }
    }
   
}
