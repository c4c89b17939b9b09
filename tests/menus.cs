/*
 * Drives menu and loader scenes through a motor, where ayuda.Correr runs text commands such as
 * "click <label>" and returns their output. Each test builds a fresh motor and loads a scene with
 * Cargar inside ayuda.Salida, so loading output is captured apart from later commands. Static
 * state such as game fields and the live ad list outlives each test.
 */
using Xunit;

public class menus
{
	[Fact]
	public void Gameover_menu_asks_for_its_scenes_and_opens_the_store()
	{
		motor juego = new motor();
		ayuda.Salida(() => juego.Cargar("gameover"));
		Assert.Contains("open: https://www.play.google.com/store/apps/details?id=YOUR_APP_ID", ayuda.Correr(juego, "click (!).:. Rate the game to unlock other characters .:. (!)"));
		string salida = ayuda.Correr(juego, "click Figher 3");
		Assert.Contains("scene: loadn4", salida);
		// The missing loadn4 is requested and then reported, and the same motor still answers the
		// next click.
		Assert.Contains("scene loadn4 is not in this build", salida);
		Assert.Contains("scene: loadn2", ayuda.Correr(juego, "click Figher 1"));
		// Reloads gameover so the start button is clicked from this menu and not from the scene
		// that Figher 1 requested.
		ayuda.Salida(() => juego.Cargar("gameover"));
		salida = ayuda.Correr(juego, "click <<>> START THE GAME <<>>");
		Assert.Contains("scene: inicio", salida);
		Assert.Contains("HandleAdLoaded event received.", salida);
	}

	[Fact]
	public void Fighter_select_loads_both_ads_uses_the_interstitial_up_and_releases_them_when_left()
	{
		// Ad.live is static, so only the difference counts: two loads of inicio leaving just two
		// more live ads means the first load's pair was released.
		int antes = GoogleMobileAds.Api.Ad.live.Count;
		motor juego = new motor();
		string salida = ayuda.Salida(() => juego.Cargar("inicio"));
		Assert.Contains("HandleAdLoaded event received.", salida);
		Assert.Contains("HandleInterstitialLoaded event received.", salida);
		salida = ayuda.Correr(juego, "click Figher 3");
		Assert.Contains("HandleInterstitialOpened event received", salida);
		salida = ayuda.Correr(juego, "click Figher 1");
		Assert.Contains("scene: loadn2", salida);
		// The Figher 3 click used up the interstitial, so this click finds it not ready and opens
		// no ad.
		Assert.Contains("Interstitial is not ready yet.", salida);
		Assert.DoesNotContain("HandleInterstitialOpened", salida);
		ayuda.Salida(() => juego.Cargar("inicio"));
		Assert.Equal(antes + 2, GoogleMobileAds.Api.Ad.live.Count);
	}

	[Theory]
	[InlineData("loadn1", "Star the game", 4, "2", 1)]
	[InlineData("loadn2", "Start The Game", 1, "10", 1)]
	[InlineData("loadn3", "Start The Game", 2, "2", 7)]
	public void Loader_resets_the_match_picks_its_opponent_and_asks_for_its_level(string escena, string boton, int enemigo, string nivel, int nivelqueda)
	{
		// Every checked field starts away from its reset value, so the tuple below proves the
		// loader reset it rather than an earlier test.
		game.round = 3;
		game.ki = 900;
		game.sayayin = 3;
		game.enemigo = 6;
		game.palomitaenemy = 2;
		game.palomitawarrio = 1;
		game.cadena = "x";
		game.nivel = 7;
		motor juego = new motor();
		ayuda.Salida(() => juego.Cargar(escena));
		Assert.Equal((1, 0, 1, enemigo, 0, 0, ""), (game.round, game.ki, game.sayayin, game.enemigo, game.palomitaenemy, game.palomitawarrio, game.cadena));
		Assert.Contains("scene: " + nivel, ayuda.Correr(juego, "click " + boton));
		// Rows one and two end at nivel 1, while loadn3 keeps the preset 7.
		Assert.Equal(nivelqueda, game.nivel);
	}
}
