// The engine's part, as a console program: it builds the objects of a scene, fills their inspector
// fields with blank placeholders, calls Awake, Start, Update, OnGUI and OnCollisionEnter on them,
// and loads the scene a script asks for, calling OnDestroy on the objects of the scene it leaves.
// Commands come from standard input, one a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using FastControls;
using UnityEngine;

public class motor
{
	private static readonly string[] botones = { "ButtonA", "ButtonB", "ButtonC", "ButtonD", "ButtonE", "ButtonF", "ButtonW" };

	public readonly List<GameObject> objetos = new List<GameObject>();
	private readonly Dictionary<int, GameObject> jugadores = new Dictionary<int, GameObject>();
	private readonly Dictionary<int, GameObject> enemigos = new Dictionary<int, GameObject>();
	private FastControlsRenderer controles;
	private GameObject mob;
	private string pendiente;

	public static void Main(string[] args)
	{
		motor juego = new motor();
		juego.Cargar(args.Length > 0 ? args[0] : "gameover");
		string linea;
		while ((linea = Console.ReadLine()) != null)
			juego.Ejecutar(linea);
	}

	/// <summary>
	/// Loads a scene by name or level number: level 3 is gameover, any other level the fight.
	/// </summary>
	public void Cargar(string escena)
	{
		bool esNivel = int.TryParse(escena, out int nivel);
		if (esNivel && nivel == 3)
			escena = "gameover";
		if (!esNivel && escena != "gameover" && escena != "inicio" && escena != "loadn1" && escena != "loadn2" && escena != "loadn3")
		{
			Console.WriteLine("scene " + escena + " is not in this build");
			return;
		}
		foreach (GameObject objeto in objetos)
			objeto.SendMessage("OnDestroy", null);
		objetos.Clear();
		UnityEngine.Object.clones.Clear();
		jugadores.Clear();
		enemigos.Clear();
		controles = null;
		mob = null;
		if (escena == "gameover") Agregar<gameover>(0);
		else if (escena == "inicio") Agregar<admobScript>(0);
		else if (escena == "loadn1") Agregar<loadn1>(0);
		else if (escena == "loadn2") Agregar<loadn2>(0);
		else if (escena == "loadn3") Agregar<loadn3>(0);
		else
		{
			Agregar<game>(0);
			Agregar<barravida2>(0);
			controles = Agregar<FastControlsRenderer>(0).GetComponent<FastControlsRenderer>();
			jugadores[1] = Agregar<controlador>(-5);
			jugadores[2] = Agregar<controlador2>(-5);
			jugadores[3] = Agregar<controlador3>(-5);
			enemigos[1] = Agregar<enemy>(5);
			enemigos[2] = Agregar<enemy2>(5);
			enemigos[3] = Agregar<enemy3>(5);
			enemigos[4] = Agregar<enemy4>(5);
			enemigos[5] = Agregar<enemy5>(5);
			enemigos[6] = Agregar<enemy6>(5);
			Agregar<barravida>(0);
			Agregar<barravida3>(0);
			Agregar<game2>(0);
			Agregar<game3>(0);
			Agregar<game4>(0);
			Agregar<game5>(0);
			Agregar<controlador4>(-5);
			Agregar<controlador5>(-5);
			mob = Agregar<enemyMob>(5);
		}
		foreach (GameObject objeto in objetos)
			objeto.SendMessage("Awake", null);
		foreach (GameObject objeto in objetos)
			objeto.SendMessage("Start", null);
	}

	private GameObject Agregar<T>(float x) where T : Component, new()
	{
		GameObject objeto = new GameObject(typeof(T).Name);
		objeto.transform.position = new Vector3(x, 0, 0);
		T script = objeto.AddComponent<T>();
		bool rival = script is enemy || script is enemy6;
		foreach (FieldInfo campo in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (campo.FieldType == typeof(GameObject))
				campo.SetValue(script, new GameObject(campo.Name != "spoder" ? campo.Name : rival ? "RedPlasmaGunMobile" : "FireBeamMobile"));
			else if (campo.FieldType == typeof(Texture2D))
				campo.SetValue(script, new Texture2D { name = typeof(T).Name + "." + campo.Name });
			else if (campo.FieldType == typeof(Animation))
				campo.SetValue(script, objeto.AddComponent<Animation>());
			else if (campo.FieldType == typeof(FastControlsRenderer))
				campo.SetValue(script, controles);
		}
		objetos.Add(objeto);
		return objeto;
	}

	/// <summary>
	/// One frame: Update on every object in creation order, then a GUI pass.
	/// </summary>
	public void Cuadro()
	{
		Time.deltaTime = 0.02f;
		foreach (GameObject objeto in objetos)
			objeto.SendMessage("Update", null);
		PasoGUI(null);
	}

	private void PasoGUI(string pulsado)
	{
		GUI.clicked = pulsado;
		GUI.screen.Clear();
		foreach (GameObject objeto in objetos)
			objeto.SendMessage("OnGUI", null);
		GUI.clicked = null;
	}

	/// <summary>
	/// Prints what the scripts asked for; true once a scene is waiting to be loaded.
	/// </summary>
	private bool Pedidos()
	{
		if (Application.urlOpened != null)
		{
			Console.WriteLine("open: " + Application.urlOpened);
			Application.urlOpened = null;
		}
		if (Application.levelRequested != null)
		{
			Console.WriteLine("scene: " + Application.levelRequested);
			pendiente = pendiente ?? Application.levelRequested;
			Application.levelRequested = null;
		}
		return pendiente != null;
	}

	private void Cuadros(int cuantos)
	{
		for (int i = 0; i < cuantos && !Pedidos(); i++)
			Cuadro();
	}

	public void Ejecutar(string linea)
	{
		linea = linea.Trim();
		if (linea.Length == 0 || linea.StartsWith("#"))
			return;
		string[] partes = linea.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
		int cuantos;
		if (partes[0] == "click" && partes.Length > 1)
			PasoGUI(linea.Substring(6).Trim());
		else if (partes[0] == "frames" && partes.Length == 2 && int.TryParse(partes[1], out cuantos))
			Cuadros(cuantos);
		else if (partes[0] == "hold" && partes.Length == 3 && controles != null && Array.IndexOf(botones, partes[1]) >= 0 && int.TryParse(partes[2], out cuantos))
		{
			controles.GetButtonByName(partes[1]).isDown = true;
			Cuadros(cuantos);
			controles.GetButtonByName(partes[1]).isDown = false;
		}
		else if (partes[0] == "hit" && partes.Length == 3 && (partes[1] == "player" || partes[1] == "enemy" || partes[1] == "mob") && EnJuego(partes[1]) != null)
			EnJuego(partes[1]).SendMessage("OnCollisionEnter", new Collision(new GameObject(partes[2])));
		else if (linea == "show")
			Console.WriteLine(Mostrar());
		else if (linea == "screen")
			Pantalla();
		else
			Console.WriteLine("error: cannot do '" + linea + "' here");
		Pedidos();
		if (pendiente != null)
		{
			string escena = pendiente;
			pendiente = null;
			Cargar(escena);
		}
	}

	private GameObject EnJuego(string lado)
	{
		if (lado == "mob")
			return mob;
		GameObject luchador;
		(lado == "player" ? jugadores : enemigos).TryGetValue(lado == "player" ? game.sayayin : game.enemigo, out luchador);
		return luchador;
	}

	/// <summary>
	/// One GUI pass with nothing clicked, then each box left visible, in drawing order.
	/// </summary>
	private void Pantalla()
	{
		PasoGUI(null);
		foreach (KeyValuePair<Rect, Texture> caja in GUI.screen)
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4}",
				caja.Value == null ? "-" : caja.Value.name, caja.Key.x, caja.Key.y, caja.Key.width, caja.Key.height));
	}

	/// <summary>
	/// One line of key=value: the match state, the clip each fighter in play is playing, the message.
	/// </summary>
	public string Mostrar()
	{
		return string.Format(CultureInfo.InvariantCulture,
			"sayayin={0} enemigo={1} vida={2} poder={3:0.##} ki={4} xw={5:0.##} xe={6:0.##} vida2={7} vida9={8} player={9} enemy={10} mensaje={11}",
			game.sayayin, game.enemigo, game.vida, game.poder, game.ki, game.xw, game.xe, barravida2.vida2, barravida2.vida9,
			Clip("player"), Clip("enemy"), game.mensaje);
	}

	private string Clip(string lado)
	{
		GameObject luchador = EnJuego(lado);
		return luchador == null ? "-" : luchador.GetComponent<Animation>().playing;
	}
}
