using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class ayuda
{
	/// <summary>What the program prints while it does this.</summary>
	public static string Salida(Action accion)
	{
		TextWriter antes = Console.Out;
		StringWriter salida = new StringWriter();
		Console.SetOut(salida);
		try { accion(); }
		finally { Console.SetOut(antes); }
		return salida.ToString();
	}

	public static string Correr(motor juego, params string[] lineas)
	{
		return Salida(() => { foreach (string linea in lineas) juego.Ejecutar(linea); });
	}

	/// <summary>A repeatable fight scene: player form sayayin against opponent enemigo.</summary>
	public static motor Pelea(int sayayin, int enemigo)
	{
		UnityEngine.Random.InitState(7);
		game.sayayin = sayayin;
		game.enemigo = enemigo;
		game.ki = 0;
		motor juego = new motor();
		Salida(() => juego.Cargar("2"));
		return juego;
	}

	/// <summary>How many objects of that name Instantiate made in this scene and nothing destroyed.</summary>
	public static int Vivos(string nombre)
	{
		return UnityEngine.Object.clones.FindAll(o => o.name == nombre && o.activeSelf).Count;
	}

	public static GameObject Objeto(motor juego, string nombre)
	{
		return juego.objetos.Find(o => o.name == nombre);
	}
}
