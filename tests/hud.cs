using System;
using System.Globalization;
using UnityEngine;
using Xunit;

public class hud
{
	// The box the start's `screen` command lists for that texture: x, y, width, height; null if none.
	static float[] Caja(motor juego, string textura)
	{
		foreach (string linea in ayuda.Correr(juego, "screen").Split('\n'))
		{
			string[] partes = linea.Trim().Split(' ');
			if (partes[0] == textura)
				return Array.ConvertAll(partes[1..], parte => float.Parse(parte, CultureInfo.InvariantCulture));
		}
		return null;
	}

	[Fact]
	public void Barravida2_draws_the_enemy_bar_from_vida2_and_the_portrait_of_the_opponent()
	{
		motor juego = ayuda.Pelea(1, 2);
		barravida2.vida2 = 120;
		float[] barraenemigo = Caja(juego, "barravida2.imagenfrente2");
		Assert.Equal((Screen.width - 300 + 120f, 180f), (barraenemigo[0], barraenemigo[2]));
		Assert.NotNull(Caja(juego, "barravida2.imagenvs5"));
		Assert.Null(Caja(juego, "barravida2.imagenvs4"));
		barravida2.vida2 = 300;
		Assert.Null(Caja(juego, "barravida2.imagenfrente2"));
	}

	[Fact]
	public void Barravida_and_barravida3_clip_their_bars_to_their_values()
	{
		motor juego = ayuda.Pelea(1, 1);
		barravida.vida = 150;
		barravida.vida9 = 56;
		float[] barra = Caja(juego, "barravida.imagenfrente");
		Assert.Equal((100f, 150f), (barra[0], barra[2]));
		Assert.Equal(200f, Caja(juego, "barravida.imagenfrente9")[2]);
		barravida.vida = 400;
		Assert.Equal(300f, Caja(juego, "barravida.imagenfrente")[2]);

		barravida3.vida3 = 64;
		Assert.Equal(64f, Caja(juego, "barravida3.imagenfrente3")[2]);
	}

	[Fact]
	public void Game_and_game4_mirror_the_fighters_x_every_frame()
	{
		controlador.x = 3;
		enemy.x = 7;
		new GameObject("game").AddComponent<game>().gameObject.SendMessage("Update", null);
		Assert.Equal((3f, 7f), (game.xw, game.xe));

		motor juego = ayuda.Pelea(1, 4);
		ayuda.Objeto(juego, "controlador4").transform.position = new Vector3(-2, 0, 0);
		ayuda.Correr(juego, "frames 2");
		Assert.Equal((-2f, enemy.x), (game4.xw, game4.xe));
	}
}
