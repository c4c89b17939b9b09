using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class hud
{
	static List<KeyValuePair<Rect, Texture>> Pintar(GameObject objeto)
	{
		GUI.screen.Clear();
		objeto.SendMessage("OnGUI", null);
		return GUI.screen;
	}

	static Rect Donde(List<KeyValuePair<Rect, Texture>> pantalla, Texture textura)
	{
		return pantalla.Find(caja => caja.Value == textura).Key;
	}

	[Fact]
	public void Barravida2_draws_the_enemy_bar_from_vida2_and_the_portrait_of_the_opponent()
	{
		GameObject objeto = new GameObject("hud");
		barravida2 barra = objeto.AddComponent<barravida2>();
		barra.imagenfrente2 = new Texture2D();
		barra.imagenvs4 = new Texture2D();
		barra.imagenvs5 = new Texture2D();
		barravida2.vida2 = 120;
		game.enemigo = 2;
		List<KeyValuePair<Rect, Texture>> pantalla = Pintar(objeto);
		Rect barraenemigo = Donde(pantalla, barra.imagenfrente2);
		Assert.Equal((Screen.width - 300 + 120f, 180f), (barraenemigo.x, barraenemigo.width));
		Assert.Contains(pantalla, caja => caja.Value == barra.imagenvs5);
		Assert.DoesNotContain(pantalla, caja => caja.Value == barra.imagenvs4);
		barravida2.vida2 = 300;
		Assert.DoesNotContain(Pintar(objeto), caja => caja.Value == barra.imagenfrente2);
	}

	[Fact]
	public void Barravida_and_barravida3_clip_their_bars_to_their_values()
	{
		GameObject objeto = new GameObject("hud");
		barravida primera = objeto.AddComponent<barravida>();
		primera.imagenfrente = new Texture2D();
		primera.imagenfrente9 = new Texture2D();
		barravida.vida = 150;
		barravida.vida9 = 56;
		List<KeyValuePair<Rect, Texture>> pantalla = Pintar(objeto);
		Assert.Equal((100f, 150f), (Donde(pantalla, primera.imagenfrente).x, Donde(pantalla, primera.imagenfrente).width));
		Assert.Equal(200f, Donde(pantalla, primera.imagenfrente9).width);
		barravida.vida = 400;
		Assert.Equal(300f, Donde(Pintar(objeto), primera.imagenfrente).width);

		GameObject otro = new GameObject("hud3");
		barravida3 tercera = otro.AddComponent<barravida3>();
		tercera.imagenfrente3 = new Texture2D();
		barravida3.vida3 = 64;
		Assert.Equal(64f, Donde(Pintar(otro), tercera.imagenfrente3).width);
	}

	[Fact]
	public void Game_and_game4_mirror_the_fighters_x_every_frame()
	{
		controlador.x = 3;
		enemy.x = 7;
		new GameObject("game").AddComponent<game>().gameObject.SendMessage("Update", null);
		Assert.Equal((3f, 7f), (game.xw, game.xe));

		GameObject jugador = new GameObject("jugador");
		jugador.AddComponent<controlador4>();
		jugador.transform.position = new Vector3(-2, 0, 0);
		jugador.SendMessage("Update", null);
		enemy.x = 4;
		GameObject escenario = new GameObject("game4");
		escenario.AddComponent<game4>();
		escenario.SendMessage("Update", null);
		Assert.Equal((-2f, 4f), (game4.xw, game4.xe));
	}
}
