/*
 * Runs the player fighter for one Unity fight scene: each frame it reads six on-screen buttons,
 * advances timed states for attacks, charging, blocking, hit stun and knockdown, and applies
 * damage when enemy limbs or projectiles collide with it. Life and energy live in static fields on
 * game and barravida2, and every change is applied to both so the two stay in step. Enemy classes
 * and the scene's cameras are coordinated through static flags they share with this script. Awake
 * must resolve the buttons before Update reads them. Nothing in Update runs until game.sayayin
 * reaches 3.
 */
using UnityEngine;
using FastControls;
using UnityEngine.SceneManagement;

public class controlador3 : MonoBehaviour {
    private int golpe = 1;
    public FastControlsRenderer fastControlsRenderer;
    public Animation anim;
    public GameObject camara1;
    public GameObject camara2;
    public GameObject camera3;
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
    /// <summary>
    /// Update destroys some of the instances stored here once their timers run out.
    /// </summary>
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
    private Vector2 PosicionInicial;
    [SerializeField]
    private float SwipMinY;
    [SerializeField]
    private float SwipMinX;
    /// <summary>
    /// ataque marks attack 1 as running for 0.7 s. Together with ataque2 to ataque4, golpeado and
    /// caido, it forms the lock that every button action checks before it starts.
    /// </summary>
    private bool ataque;
    private float tiempoataque;
    /// <summary>
    /// x is public static, so other classes can read it without a reference. Update copies the
    /// fighter's x into it once per active frame, and the range checks in Update use that copy.
    /// </summary>
    public static float x = 0;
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
    /// golpeado is a 0.3 s hit stun from melee blows. caido is a 1.7 s knockdown from projectiles
    /// or an enemy special. Both block every button action.
    /// </summary>
    private bool golpeado;
    private float tiempogolpeado;
    private float tiempocaido;
    private bool caido;
    private bool corriendo;
    private bool cubriendo;
    /// <summary>
    /// cubrido stays true for up to 1 s after the block button is pressed. While it is set, melee
    /// collisions do nothing, but projectiles still land.
    /// </summary>
    private bool cubrido = false;
    /// <summary>
    /// The three sound flags bspuño, bsespada and bpspatada all advance this one timer. When two
    /// are set together, each frame adds to it twice.
    /// </summary>
    private float tiemposonidos;
    private bool bsespada;
    private bool bspuño;
    private bool bpspatada;
    private float tiempopoder;
    private float tiempoperder;
    /// <summary>
    /// perdio becomes true once life is zero or below. From then on, Update pushes the fighter to z
    /// = -50 every frame.
    /// </summary>
    public static bool perdio;
    public static bool pespecial;
    private bool slah = false;
    private bool slah2 = false;
    private float tiempogolpe;
    private float tiempogolpe2;
    private bool ataque2 = false;
    private bool ataque3 = false;
    private bool ataque4 = false;
    private float tiempoa1;
    private float tiempoa2;
    private float tiempoa3;
    private float tiempoa4;
    private bool sl = false;
    private bool sl2 = false;
    /// <summary>
    /// bmover starts as true, so the fighter slides back for its first second of play as well as
    /// after each projectile hit.
    /// </summary>
    private bool bmover = true;
    private float tiempomover;
    private bool sncaido = false;
    /// <summary>
    /// iespecial is true from the moment the special starts until its 2.1 s mark.
    /// </summary>
    public static bool iespecial;

    private FastControls.Button mButtonA;
    private FastControls.Button mButtonB;
    private FastControls.Button mButtonC;
    private FastControls.Button mButtonD;
    private FastControls.Button mButtonE;
    private FastControls.Button mButtonF;
    private bool ps2 = false;
    private bool ps3 = false;
    private float tiempocubrio = 0;
    private bool ganado = false;
    private bool poderlanzado = false;
    /// <summary>
    /// ki is true while the charge aura exists. tiempoki counts the time since the last frame the
    /// charge button was held.
    /// </summary>
    private bool ki = false;
    private float tiempoki = 0;
    /// <summary>
    /// activado makes the entry setup run only on the first frame game.sayayin equals 3.
    /// </summary>
    private bool activado = false;



    // Use this for initialization
    void Awake()
    {
        // Update reads all six buttons every frame without a null check, so fastControlsRenderer
        // must be assigned in the inspector. Otherwise the button fields stay null.
        if (fastControlsRenderer != null)
        {
            mButtonA = fastControlsRenderer.GetButtonByName("ButtonA");
            mButtonB = fastControlsRenderer.GetButtonByName("ButtonB");
            mButtonC = fastControlsRenderer.GetButtonByName("ButtonC");
            mButtonD = fastControlsRenderer.GetButtonByName("ButtonD");
            mButtonE = fastControlsRenderer.GetButtonByName("ButtonE");
            mButtonF = fastControlsRenderer.GetButtonByName("ButtonF");
        }
    }
    /// <summary>
    /// Start resets every timer and flag, shows only camara2, and fills life to 300 and energy to
    /// 256. The later code subtracts from those values in both game and barravida2 at once.
    /// </summary>
    void Start () {
        camera3.SetActive(false);
        camara1.SetActive(false);
        camara2.SetActive(true);
        ki = false;
        tiempoki = 0;

        pespecial = false;
        iespecial = false;
        poderlanzado = false;
        ps2 = false; ps3 = false;
        game.cadena = string.Empty;
        ganado = false; tiempocubrio = 0;
        sncaido = false;
        bmover = true; tiempomover = 0;
        tiempogolpe2 = 0; slah2 = false; sl2 = false;
        sl = false;
        ataque = false; ataque2 = false; ataque3 = false; ataque4 = false;
        pespecial = false;
        barravida2.vida = 300; barravida2.vida2 = 0; barravida2.vida3 = 256; barravida2.vidadec = 0;
        corriendo = false;golpe = 1;
        caido = false; golpeado = false; cubriendo = false; cubrido = false;
        tiempoperder = 0;
        game.vida = 300;game.poder = 256;
        tiemposonidos = 0;
        tiempopoder = 0;tiempocaido = 0;tiempogolpeado = 0;
        tiempoataque = 0;
        perdio = false;
	}
	
    
	// Update is called once per frame
	void Update () {
        // This check runs before the sayayin test, so a lost fight keeps the fighter at z = -50
        // whatever else happens this frame.
        if (perdio)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, -50);
        }
        // On entry, life is restored to 300, and the fighter is placed at the stored x in game.xw
        // with z set to -10. Clearing game.activasayayin and setting activado stops this from
        // repeating.
        if (game.sayayin == 3 && !activado)
        {
            game.vida = 300;
            barravida2.vida = 300;
            transform.position = new Vector3(game.xw, transform.position.y, -10);
            game.activasayayin = false;
            activado = true;
        }
        // Every state update and input check is inside this test. While game.sayayin is not 3, the
        // fighter stays frozen and ignores the buttons.
        if (game.sayayin == 3)
        {
            // The alive branch handles timers and input. The else branch at the end plays the
            // death sequence instead.
            if (game.vida > 0)
            {
                // x is captured once, at the start of the frame. Later moves in the same frame do
                // not change it, so the approach checks below see the old position.
                x = transform.position.x;
                game.xw = transform.position.x;
                // Each spawned sound object is removed once the shared timer passes 1 s.
                if (bspuño)
                {
                    tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
                    if (tiemposonidos > 1)
                    {
                        Destroy(pspuño);
                        bspuño = false;
                        tiemposonidos = 0;
                    }
                }
                // The block window ends 1 s after it began. Pressing block again does not reset
                // tiempocubrio, but holding the button sets cubrido again on the next frame.
                if (cubrido)
                {
                    tiempocubrio = tiempocubrio + 1 * Time.deltaTime;
                    if (tiempocubrio > 1)
                    {
                        cubrido = false;
                        tiempocubrio = 0;
                    }
                }
                if (bsespada)
                {
                    tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
                    if (tiemposonidos > 1)
                    {
                        Destroy(psespada);
                        bsespada = false;
                        tiemposonidos = 0;
                    }
                }
                if (slah2)
                {
                    tiempogolpe2 = tiempogolpe2 + 1 * Time.deltaTime;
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
                // Attack 1 spawns its slash effect once, 0.2 s in, guarded by sl. The cycle lasts
                // 1 s, longer than the 0.7 s lock from ataque. A second press of B inside that
                // second does not restart the cycle, because slah is already true and tiempogolpe
                // keeps running.
                if (slah)
                {
                    tiempogolpe = tiempogolpe + 1 * Time.deltaTime;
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
                    tiemposonidos = tiemposonidos + 1 * Time.deltaTime;
                    if (tiemposonidos > 1)
                    {
                        Destroy(pspatada);
                        bpspatada = false;
                        tiemposonidos = 0;
                    }
                }
                // Any enemy's special hit costs life based on game.enemigo. For example, with
                // enemigo 4, both game.vida and barravida2.vida drop by 60, so 300 becomes 240. An
                // enemigo outside 1 to 6 costs nothing but still knocks the fighter down. Blocking
                // gives no protection here.
                if (enemy.pespecial || enemy2.pespecial || enemy3.pespecial || enemy4.pespecial || enemy5.pespecial || enemy6.pespecial)
                {
                    if (game.enemigo == 1)
                    {
                        game.vida = game.vida - 25;
                        barravida2.vida -= 25;
                    }
                    if (game.enemigo == 2)
                    {
                        game.vida = game.vida - 35;
                        barravida2.vida -= 35;
                    }
                    if (game.enemigo == 3)
                    {
                        game.vida = game.vida - 40;
                        barravida2.vida -= 40;
                    }
                    if (game.enemigo == 4)
                    {
                        game.vida = game.vida - 60;
                        barravida2.vida -= 60;
                    }
                    if (game.enemigo == 5)
                    {
                        game.vida = game.vida - 60;
                        barravida2.vida -= 60;
                    }
                    if (game.enemigo == 6)
                    {
                        game.vida = game.vida - 70;
                        barravida2.vida -= 70;
                    }
                    anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|lay_ground_recover");
                    caido = true;
                    // All six flags are cleared together, so a special lands only once. If several
                    // are true in the same frame, only one deduction is made.
                    enemy.pespecial = false;
                    enemy2.pespecial = false;
                    enemy3.pespecial = false;
                    enemy4.pespecial = false;
                    enemy5.pespecial = false;
                    enemy6.pespecial = false;
                }
                // This is the knockback slide: 0.4 units left per frame for 1 s. It stops early
                // once x reaches -41 or less.
                if (bmover)
                {
                    tiempomover = tiempomover + 1 * Time.deltaTime;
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
                // Knockdown timeline: the fall sound spawns once at 1.2 s, guarded by sncaido. At
                // 1.7 s the sound is removed, the state clears, and every enemy's iespecial flag
                // is reset.
                if (caido)
                {
                    tiempocaido = tiempocaido + 1 * Time.deltaTime;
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
                // Hit stun ends 0.3 s after a melee blow.
                if (golpeado)
                {
                    tiempogolpeado = tiempogolpeado + 1 * Time.deltaTime;
                    if (tiempogolpeado > 0.3)
                    {
                        golpeado = false;
                        tiempogolpeado = 0;
                    }
                }
                // Beam timeline: at 0.5 s the projectile spawns once and costs 50 energy, guarded
                // by poderlanzado. At 2 s the lock ends. For example, firing with 51 energy leaves
                // 1. The energy check happens only when the button is pressed, not at the 0.5 s
                // mark.
                if (ataque2)//disparo
                {
                    tiempoa2 = tiempoa2 + (1 * Time.deltaTime);
                    if (tiempoa2 > 0.5f && !poderlanzado)
                    {
                        pspoder = Instantiate(spoder, new Vector3(transform.position.x + 1, transform.position.y + 0.5f, -10), spoder.transform.rotation);
                        bpspatada = true;
                        game.poder = game.poder - 50;
                        barravida2.vida3 -= 50;
                        poderlanzado = true;
                    }
                    if (tiempoa2 > 2f)
                    {
                        Destroy(pspoder3);
                        ataque2 = false;
                        tiempoa2 = 0;
                        poderlanzado = false;
                    }
                }
                // Special timeline: the first effect spawns once at 0.1 s, guarded by ps2. At 1.4
                // s the cost of 150 is taken and col.caida is set, guarded by ps3. At 2.1 s the
                // final effect spawns and the lock is released. It spawns only once because
                // ataque3 turns false in the same frame.
                if (ataque3)//especial
                {
                    tiempoa3 = tiempoa3 + (1 * Time.deltaTime);
                    if (tiempoa3 > 0.1f && !ps2)
                    {
                        pspoder2 = Instantiate(spoder2, new Vector3(transform.position.x + 2.5f, transform.position.y + 3.5f, -10), spoder3.transform.rotation);
                        ps2 = true;
                    }
                    if (tiempoa3 > 1.4f && !ps3)
                    {
                        // pespecial is set here but not cleared in this block. The special button
                        // refuses to start another special while it stays true.
                        pespecial = true;
                        game.poder = game.poder - 150;
                        barravida2.vida3 -= 150;
                        ps3 = true;
                        col.caida = true;
                    }
                    if (tiempoa3 > 2.1f)
                    {
                        pspoder4 = Instantiate(spoder4, new Vector3(transform.position.x + 2.5f, transform.position.y, -10), spoder3.transform.rotation);

                        ataque3 = false;
                        tiempoa3 = 0;
                        ps2 = false; ps3 = false;
                        iespecial = false;
                    }

                }
                // Attack 2 locks input for 1 s. Its sound is handled through bsespada.
                if (ataque4)//golpea
                {
                    tiempoa4 = tiempoa4 + (1 * Time.deltaTime);
                    if (tiempoa4 > 1)
                    {
                        ataque4 = false;
                        tiempoa4 = 0;
                    }
                }
                // Attack 1 releases the input lock after 0.7 s.
                if (ataque)
                {
                    tiempoataque = tiempoataque + (Time.deltaTime * 1);
                    if (tiempoataque > 0.7f)
                    {
                        ataque = false;
                        tiempoataque = 0;
                    }
                }
                // When idle, the fighter flies toward the enemy at game.xe and stops in the band
                // between xe-1.3 and xe-0.5. For example, with xe = 10 and x = 10.5, it is snapped
                // to 8, then moved to 8.2 in the same frame because the stale x is outside the
                // band. It reaches 8.8 a few frames later and then idles.
                if ((!ki) && (!ataque) && (!ataque2) && (!ataque3) && (!ataque4) && (!golpeado) && (!caido))
                {
                    if (x > game.xe)
                    {
                        transform.position = new Vector3(game.xe - 2, transform.position.y, transform.position.z);
                    }
                    if ((x > (game.xe - 1.3f)) && (x < (game.xe - 0.5f)))
                    {
                        anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|fly_idle");
                        // Reaching striking range always returns the view to camara2.
                        // movecamera2.posicion is also flagged here.
                        camera3.SetActive(false);
                        camara1.SetActive(false);
                        camara2.SetActive(true);
                        movecamera2.posicion = true;
                        corriendo = false;
                    }
                    else
                    {
                        anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|fly_forward");
                        transform.position = new Vector3(transform.position.x + 0.2f, transform.position.y, transform.position.z);
                        corriendo = true;
                    }
                }   
                // The aura is removed 0.5 s after the last frame the charge button was held.
                if (ki)
                {
                    tiempoki = tiempoki + 1 * Time.deltaTime;
                    if (tiempoki > 0.5f) 
                    {
                        ki = false;
                        tiempoki = 0;
                        Destroy(pecubriendo);
                    }
                }
                // Holding the charge button adds 1 energy per frame, not per second, capped at
                // 256; the aura is spawned only on the first frame of each charge because ki stays
                // true until 0.5 s after the button is let go, when the aura is removed.
                if ((mButtonC.isDown) && (!ataque) && (!ataque2) && (!ataque3) && (!ataque4) && (!golpeado) && (!caido))//Juntar Energía
                {
                    anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|fly_powerup_charge");
                    tiempoki = 0;
                    if (!ki)
                    {
                        ki = true;
                        pecubriendo = Instantiate(ecubriendo, new Vector3(transform.position.x, transform.position.y - 2, -10), ecubriendo.transform.rotation);
                    }
                    if (game.poder < 256) { 
                    game.poder++;
                        barravida2.vida3 += 1;
                    }
                }

                // Attack 1 only sets the flags here. The slash effect and the unlock are timed in
                // the slah and ataque blocks above.
                if ((mButtonB.isDown) && (!ataque) && (!ataque2) && (!ataque3) && (!ataque4) && (!golpeado) && (!caido))//ATAQUE 1
                {
                    game.mensaje = string.Empty;
                    anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|combo_1");
                    ataque = true;
                    slah = true;
                }

                if (mButtonA.isDown)
                {
                    // The special needs more than 150 energy, which it costs at the 1.4 s mark.
                    // It is refused while enemy, enemy2 or enemy3
                    // run their own special, or while this one is still running.
                    if ((!ataque) && (!ataque2) && (!ataque3) && (!ataque4) && (!golpeado) && (!caido) && (game.poder > 150) && (!enemy.iespecial) && (!enemy2.iespecial) && (!enemy3.iespecial) && (!pespecial))//ESPECIAL
                    {
                        camera3.SetActive(true);
                        camara1.SetActive(false);
                        camara2.SetActive(false);
                        anim["ecx.goku-ts.ssj4.qc_skeleton|ref_charge_spiritbomb"].speed = 3;
                        anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|ref_charge_spiritbomb");  
                        game.mensaje = string.Empty;
                        pspatada = Instantiate(spuño, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
                        iespecial = true;
                        ataque3 = true;
                    }
                    // From 50 to 150 energy neither the attack branch nor this message runs,
                    // because the checks are > 150 and < 50.
                    if (game.poder < 50)
                    {
                        game.mensaje = "Low Energy for this Attack";
                    }
                }
                // Attack 2 starts its sound immediately and holds the lock through ataque4 for 1
                // s.
                if ((mButtonD.isDown) && (!ataque) && (!ataque2) && (!ataque3) && (!ataque4) && (!golpeado) && (!caido))//ATAQUE 2
                {
                    anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|combo_2");
                    ataque4 = true;
                    game.mensaje = string.Empty;
                    golpe = 2;
                    psespada = Instantiate(sespada, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
                    bsespada = true;
                }
                // The beam needs more than 50 energy. At exactly 50, neither the beam nor the
                // warning runs, because the checks are > 50 and < 50.
                if (mButtonF.isDown)
                {
                    if ((!ataque) && (!ataque2) && (!ataque3) && (!ataque4) && (!golpeado) && (!caido) && (game.poder > 50))//DISPARO
                    {
                        anim["ecx.goku-ts.ssj4.qc_skeleton|ref_charge_kamehameha"].speed = 6f;
                        anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|ref_charge_kamehameha");
                        // pspoder3 is the charge effect. The damaging projectile is spawned later,
                        // at the 0.5 s mark of the beam timeline.
                        pspoder3 = Instantiate(spoder3, new Vector3(transform.position.x + 0, transform.position.y + 0.2f, -10), spoder.transform.rotation);
                        ataque2 = true;
                        golpe = 4;
                        psespada = Instantiate(sespada, new Vector3(transform.position.x + 2, transform.position.y, -10), sespada.transform.rotation);
                        bsespada = true;
                        game.mensaje = string.Empty;
                    }
                    if (game.poder < 50)
                    {
                        game.mensaje = "Low Energy for this Attack";
                    }
                }
                // Blocking only sets cubrido and plays the block animation. It adds no input lock,
                // so attacks stay available while it is active.
                if ((mButtonE.isDown) && (!ataque) && (!ataque2) && (!ataque3) && (!ataque4) && (!golpeado) && (!caido))//CUBRIR
                {
                    cubrido = true;
                    anim["ecx.goku-ts.ssj4.qc_skeleton|fly_block"].speed = 3;
                    anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|fly_block");
                    game.mensaje = string.Empty;
                }
             }
            else
            {
                // Once life is zero or below, the death animation plays every frame. Scene index 3
                // is loaded after 1 s.
                anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|die_backwards");
                perdio = true;
                tiempoperder = tiempoperder + 1 * Time.deltaTime;
                if(tiempoperder> 1)
                {
                    SceneManager.LoadScene(3);
                }
            }    
        }  
    }
    /// <summary>
    /// Collisions are matched by the other object's name. Enemy limbs cause hit stun and small
    /// damage, and are ignored while blocking. Enemy projectiles cause a knockdown with knockback
    /// even through a block. Any hit cancels all four attack flags. No hit lands while the special
    /// is running or while already knocked down.
    /// </summary>
    void OnCollisionEnter(Collision collision)
    {
        // Melee damage by game.enemigo runs 2, 2, 3, 3, 5, 8. For example, enemigo 6 takes 300
        // down to 292.
        if (collision.gameObject.name == "mano1" && !caido && !cubrido && !ataque3)
        {
            game.mensaje = string.Empty;
            ataque = false; ataque2 = false; ataque3 = false; ataque4 = false;
            caido = false;
            anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|combo_1_hit");
            golpeado = true;
            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
            if (game.enemigo == 1)
            {
                game.vida = game.vida - 2;
                barravida2.vida -= 2;
            }
            if (game.enemigo == 2)
            {
                game.vida = game.vida - 2;
                barravida2.vida -= 2;
            }
            if (game.enemigo == 3)
            {
                game.vida = game.vida - 3;
                barravida2.vida -= 3;
            }
            if (game.enemigo == 4)
            {
                game.vida = game.vida -3;
                barravida2.vida -= 3;
            }
            if (game.enemigo == 5)
            {
                game.vida = game.vida - 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 6)
            {
                game.vida = game.vida - 8;
                barravida2.vida -= 8;
            }
            
        }
        // This matches the mano1 case, with the same damage table.
        if (collision.gameObject.name == "mano2" && !caido && !cubrido && !ataque3)
        {
            game.mensaje = string.Empty;
            ataque = false; ataque2 = false; ataque3 = false; ataque4 = false;
            caido = false;
            anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|combo_1_hit");
            golpeado = true;
            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
            if (game.enemigo == 1)
            {
                game.vida = game.vida - 2;
                barravida2.vida -= 2;
            }
            if (game.enemigo == 2)
            {
                game.vida = game.vida - 2;
                barravida2.vida -= 2;
            }
            if (game.enemigo == 3)
            {
                game.vida = game.vida - 3;
                barravida2.vida -= 3;
            }
            if (game.enemigo == 4)
            {
                game.vida = game.vida - 3;
                barravida2.vida -= 3;
            }
            if (game.enemigo == 5)
            {
                game.vida = game.vida - 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 6)
            {
                game.vida = game.vida - 8;
                barravida2.vida -= 8;
            }
        }
        // A kick hits harder than a hand: 5 for enemigo 1 to 4, 10 for 5, and 15 for 6.
        if (collision.gameObject.name == "pie" && !caido && !cubrido && !ataque3)
        {
            game.mensaje = string.Empty;
            ataque = false; ataque2 = false; ataque3 = false; ataque4 = false;
            caido = false;
            anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|combo_1_hit");
            golpeado = true;
            pSangrepokita = Instantiate(Sangrepokita, new Vector3(transform.position.x, transform.position.y + 1, -10), Sangrepokita.transform.rotation);
            if (game.enemigo == 1)
            {
                game.vida = game.vida - 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 2)
            {
                game.vida = game.vida - 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 3)
            {
                game.vida = game.vida - 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 4)
            {
                game.vida = game.vida - 5;
                barravida2.vida -= 5;
            }
            if (game.enemigo == 5)
            {
                game.vida = game.vida - 10;
                barravida2.vida -= 10;
            }
            if (game.enemigo == 6)
            {
                game.vida = game.vida - 15;
                barravida2.vida -= 15;
            }
        }
        // A projectile hit switches to camara1, knocks the fighter down for 1.7 s, and starts the
        // 1 s knockback slide. Damage by enemigo runs 20, 30, 50, 30, 40, 50.
        if (collision.gameObject.name == "RedPlasmaGunMobile(Clone)" && !caido && !ataque3)
        {
            camera3.SetActive(false);
            camara1.SetActive(true);
            camara2.SetActive(false);
            game.mensaje = string.Empty;
            ataque = false; ataque2 = false; ataque3 = false; ataque4 = false;
            golpeado = false;
            anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1)
            {
                game.vida = game.vida - 20;
                barravida2.vida -= 20;
            }
            if (game.enemigo == 2)
            {
                game.vida = game.vida - 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 3)
            {
                game.vida = game.vida - 50;
                barravida2.vida -= 50;
            }
            if (game.enemigo == 4)
            {
                game.vida = game.vida - 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 5)
            {
                game.vida = game.vida - 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 6)
            {
                game.vida = game.vida - 50;
                barravida2.vida -= 50;
            }
            bmover = true;
        }
        // This matches the plasma case, except enemigo 3 takes 40 instead of 50.
        if (collision.gameObject.name == "ElectricBeam(Clone)" && !caido && !ataque3)
        {
            camera3.SetActive(false);
            camara1.SetActive(true);
            camara2.SetActive(false);
            game.mensaje = string.Empty;
            ataque = false; ataque2 = false; ataque3 = false; ataque4 = false;
            golpeado = false;
            anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1)
            {
                game.vida = game.vida - 20;
                barravida2.vida -= 20;
            }
            if (game.enemigo == 2)
            {
                game.vida = game.vida - 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 3)
            {
                game.vida = game.vida - 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 4)
            {
                game.vida = game.vida - 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 5)
            {
                game.vida = game.vida - 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 6)
            {
                game.vida = game.vida - 50;
                barravida2.vida -= 50;
            }
            bmover = true;
        }
        // This matches the electric beam case, with the same damage table.
        if (collision.gameObject.name == "PhotonShotMobile(Clone)" && !caido && !ataque3)
        {
            camera3.SetActive(false);
            camara1.SetActive(true);
            camara2.SetActive(false);
            game.mensaje = string.Empty;
            ataque = false; ataque2 = false; ataque3 = false; ataque4 = false;
            golpeado = false;
            anim.CrossFade("ecx.goku-ts.ssj4.qc_skeleton|ref_beam_push");
            caido = true;
            if (game.enemigo == 1)
            {
                game.vida = game.vida - 20;
                barravida2.vida -= 20;
            }
            if (game.enemigo == 2)
            {
                game.vida = game.vida - 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 3)
            {
                game.vida = game.vida - 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 4)
            {
                game.vida = game.vida - 30;
                barravida2.vida -= 30;
            }
            if (game.enemigo == 5)
            {
                game.vida = game.vida - 40;
                barravida2.vida -= 40;
            }
            if (game.enemigo == 6)
            {
                game.vida = game.vida - 50;
                barravida2.vida -= 50;
            }
            bmover = true;
        }
        // A hit that cancels the beam also ends its sequence, so the next beam fires again.
        if (!ataque2)
        {
            // This cleanup also runs on any collision, including ones that match no name above,
            // whenever no beam is in progress.
            Destroy(pspoder3);
            tiempoa2 = 0;
            poderlanzado = false;
        }
    }
}
