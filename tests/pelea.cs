/*
 * Runs fights through ayuda.Pelea(form, opponent) and advances them with text commands: "frames n"
 * steps time, "hold" presses a named button, and "hit" reports the side struck and the object
 * striking it. Assertions read static match state, such as game.vida, game.poder, game.ki and
 * barravida2.vida2, directly. They also check the clip playing on an object or how many clones of
 * an effect are alive. The helpers repeat commands until a hit lands or the opponent falls.
 */
using UnityEngine;
using Xunit;

public class pelea
{
	/// <summary>
	/// Name of the opponent's beam clone; block does not stop its damage.
	/// </summary>
	const string rayo = "RedPlasmaGunMobile(Clone)";

	static string Clip(motor juego, string nombre)
	{
		// Reads the playing value of the named object's Animation component, which the tests match
		// against clip names.
		return ayuda.Objeto(juego, nombre).GetComponent<Animation>().playing;
	}

	// Frames until the player loses life, at most ten seconds.
	static void HastaGolpe(motor juego)
	{
		// Stops at the first change from 300, so a single landed hit is measured; if none lands,
		// the life assertion that follows fails.
		for (int i = 0; i < 500 && game.vida == 300; i++)
			ayuda.Correr(juego, "frames 1");
	}

	static string Derrotar(motor juego)
	{
		// All hand hits are applied before any time passes, and only the output of the last 150
		// frames is returned to hold the scene request.
		for (int i = 0; i < 200; i++)
			ayuda.Correr(juego, "hit enemy Bip01 L Hand");
		return ayuda.Correr(juego, "frames 150");
	}

	[Fact]
	public void Base_form_closes_in_fires_its_beam_charges_and_lands_its_special()
	{
		motor juego = ayuda.Pelea(1, 1);
		ayuda.Correr(juego, "frames 120");
		// After 120 frames the player sits between 0.5 and 1.3 units left of the opponent.
		Assert.InRange(game.xw, game.xe - 1.3f, game.xe - 0.5f);
		Assert.Equal("goku.qc_skeleton|fly_idle", Clip(juego, "controlador"));
		ayuda.Correr(juego, "hold ButtonF 1", "frames 30");
		Assert.Equal(206, game.poder);
		ayuda.Correr(juego, "frames 80", "hold ButtonC 20");
		Assert.Equal((226f, 20), (game.poder, game.ki));
		ayuda.Correr(juego, "hold ButtonA 1", "frames 75");
		// The special costs 150 power, from 226 to 76, which matches the over-150 rule tested
		// below.
		Assert.Equal((76f, 50), (game.poder, barravida2.vida2));
	}

	[Fact]
	public void Form_2_takes_over_past_500_ki_at_the_same_x_with_full_life_and_keeps_one_aura_while_charging()
	{
		motor juego = ayuda.Pelea(1, 1);
		ayuda.Correr(juego, "frames 60");
		// Exactly 500 ki keeps form 1; the change needs more than 500.
		game.ki = 500;
		ayuda.Correr(juego, "hold ButtonW 1");
		Assert.Equal(1, game.sayayin);
		game.ki = 501;
		// Life is lowered first so the check shows form 2 restores it to 300 at form 1's x.
		game.vida = 100;
		ayuda.Correr(juego, "hold ButtonW 1");
		Transform forma1 = ayuda.Objeto(juego, "controlador").transform;
		Assert.Equal((2, 300, forma1.position.x), (game.sayayin, game.vida, controlador2.x));
		ayuda.Correr(juego, "frames 1");
		// One frame later form 1 is parked at z -300, where objects out of play go.
		Assert.Equal(-300, forma1.position.z);
		// 1000 ki keeps form 2, since form 3 needs more than 1000.
		game.ki = 1000;
		ayuda.Correr(juego, "hold ButtonW 1");
		Assert.Equal(2, game.sayayin);
		ayuda.Correr(juego, "hold ButtonC 100");
		// One aura clone while charging, none 30 frames after release.
		int auras = ayuda.Vivos("ecubriendo(Clone)");
		ayuda.Correr(juego, "frames 30");
		Assert.Equal((1, 0), (auras, ayuda.Vivos("ecubriendo(Clone)")));
	}

	[Fact]
	public void Form_3_takes_over_from_form_2_past_1000_ki_does_not_transform_again_and_fires_again_after_a_hit()
	{
		motor juego = ayuda.Pelea(2, 1);
		ayuda.Correr(juego, "frames 60");
		game.ki = 1001;
		game.vida = 100;
		ayuda.Correr(juego, "hold ButtonW 1");
		Assert.Equal((3, 300, ayuda.Objeto(juego, "controlador2").transform.position.x), (game.sayayin, game.vida, controlador3.x));
		// A second W press does not transform again, and the beam costs the same as in form 1,
		// leaving 206.
		ayuda.Correr(juego, "hold ButtonW 1", "hold ButtonF 1", "frames 30");
		Assert.Equal((3, 206f), (game.sayayin, game.poder));
		// After a hand hit and 20 frames, another beam takes power from 206 to 156 with one form 3
		// beam clone alive.
		ayuda.Correr(juego, "hit player mano1", "frames 20", "hold ButtonF 1", "frames 30");
		Assert.Equal((156f, 1), (game.poder, ayuda.Vivos("spoder3(Clone)")));
		Assert.StartsWith("ecx.goku-ts.ssj4", Clip(juego, "controlador3"));
	}

	[Fact]
	public void Opponent_6_fights_when_chosen_takes_its_own_foot_hits_and_its_defeat_chooses_opponent_1()
	{
		motor juego = ayuda.Pelea(3, 6);
		HastaGolpe(juego);
		// Opponent 6's first landed hit costs 70.
		Assert.Equal(230, game.vida);
		Assert.StartsWith("ecx.beerus.qc_skeleton|", Clip(juego, "enemy6"));
		Assert.Equal(-300, ayuda.Objeto(juego, "enemy").transform.position.z);
		ayuda.Correr(juego, "hit enemy Bip01 R Foot_end", "frames 1");
		Assert.Equal((10, false), (barravida2.vida2, enemy.golpeextra));
		Assert.Contains("scene: 1", Derrotar(juego));
		ayuda.Correr(juego, "frames 1");
		// Beating opponent 6 wraps the choice back to 1 and parks its object at z -300.
		Assert.Equal((1, -300f), (game.enemigo, ayuda.Objeto(juego, "enemy6").transform.position.z));
	}

	/// <summary>
	/// Each row pairs an opponent with the life its first landed hit takes; opponents 4 and 5 both
	/// take 60.
	/// </summary>
	[Theory]
	[InlineData(1, 25)]
	[InlineData(2, 35)]
	[InlineData(3, 50)]
	[InlineData(4, 60)]
	[InlineData(5, 60)]
	public void Opponents_1_to_5_close_in_land_their_special_and_their_defeat_chooses_the_next(int enemigo, int dano)
	{
		motor juego = ayuda.Pelea(1, enemigo);
		HastaGolpe(juego);
		Assert.Equal(300 - dano, game.vida);
		Assert.True(enemy.x < 0);
		Assert.Equal(-300, ayuda.Objeto(juego, "enemy6").transform.position.z);
		Assert.Contains("scene: 1", Derrotar(juego));
		// Beating opponent n selects n + 1, so beating 5 selects 6.
		Assert.Equal(enemigo + 1, game.enemigo);
	}

	[Fact]
	public void EnemyMob_resets_its_hud_and_a_toe_hit_costs_opponent_1_ten_life()
	{
		// Mob HUD fields are set to other values before setup, so the check shows the match resets
		// them.
		barravida3.vida = 12;
		game3.cadena = "x";
		motor juego = ayuda.Pelea(1, 1);
		Assert.Equal((300, 256, ""), (barravida3.vida, barravida3.vida3, game3.cadena));
		ayuda.Correr(juego, "hit mob Bip02_R_Toe0Nub", "frames 1");
		Assert.Equal(10, barravida2.vida2);
	}

	[Fact]
	public void Player_damage_depends_on_the_opponent_in_play()
	{
		// Index i holds opponent i + 1: for opponent 5 a hand hit costs 10 and its beam 35 more,
		// leaving 255.
		int[] mano = { 5, 5, 5, 5, 10, 15 };
		int[] beam = { 20, 25, 30, 30, 35, 45 };
		for (int enemigo = 1; enemigo <= 6; enemigo++)
		{
			// A fresh match per opponent restarts life at 300.
			motor juego = ayuda.Pelea(1, enemigo);
			ayuda.Correr(juego, "hit player mano1");
			Assert.Equal(300 - mano[enemigo - 1], game.vida);
			ayuda.Correr(juego, "hit player " + rayo);
			Assert.Equal(300 - mano[enemigo - 1] - beam[enemigo - 1], game.vida);
		}
	}

	[Fact]
	public void Opponent_damage_depends_on_the_player_form_and_no_extra_hit_lands_while_it_is_down()
	{
		// Indexed by form minus one: barravida2.vida2 reads 10, 20 or 30 after one player beam,
		// and hand hits on the player cost 5, 3 or 2.
		int[] beam = { 10, 20, 30 };
		int[] mano = { 5, 3, 2 };
		for (int sayayin = 1; sayayin <= 3; sayayin++)
		{
			motor juego = ayuda.Pelea(sayayin, 1);
			ayuda.Correr(juego, "frames 1", "hit enemy FireBeamMobile(Clone)", "hit player mano1");
			Assert.Equal((beam[sayayin - 1], 300 - mano[sayayin - 1]), (barravida2.vida2, game.vida));
			// The foot hit comes while the beam has the opponent down, so vida2 holds and
			// golpeextra stays false.
			ayuda.Correr(juego, "hit enemy Bip01 R Foot_end", "frames 1");
			Assert.Equal((beam[sayayin - 1], false), (barravida2.vida2, enemy.golpeextra));
		}
	}

	[Fact]
	public void Block_ignores_melee_for_one_second_but_not_beams()
	{
		motor juego = ayuda.Pelea(1, 1);
		ayuda.Correr(juego, "hold ButtonE 1", "hit player mano1");
		Assert.Equal(300, game.vida);
		// The beam still costs 20 during block.
		ayuda.Correr(juego, "hit player " + rayo);
		Assert.Equal(280, game.vida);
		// After 90 frames block has ended and a hand hit costs 5 again.
		ayuda.Correr(juego, "frames 90", "hit player mano1");
		Assert.Equal(275, game.vida);
	}

	[Fact]
	public void Power_at_exactly_50_refuses_quietly_under_50_says_low_energy_and_the_special_needs_over_150()
	{
		motor juego = ayuda.Pelea(1, 1);
		// At exactly 50 neither the special nor the beam fires, and no message is set.
		game.poder = 50;
		ayuda.Correr(juego, "hold ButtonA 1", "hold ButtonF 1", "frames 30");
		Assert.Equal((50f, ""), (game.poder, game.mensaje));
		game.poder = 49;
		ayuda.Correr(juego, "hold ButtonA 1");
		Assert.Equal("Low Energy for this Attack", game.mensaje);
		game.poder = 51;
		ayuda.Correr(juego, "hold ButtonA 1");
		// 51 power is still not over 150, so the special clip does not start.
		Assert.NotEqual("goku.qc_skeleton|ref_charge_spiritbomb", Clip(juego, "controlador"));
	}

	[Fact]
	public void At_zero_life_the_player_dies_and_the_game_goes_to_scene_3()
	{
		motor juego = ayuda.Pelea(1, 1);
		game.vida = 20;
		// Opponent 1's beam costs 20, taking life from 20 to 0, and within 60 frames scene 3 is
		// requested and gameover is the first object.
		string salida = ayuda.Correr(juego, "hit player " + rayo, "frames 60");
		Assert.Contains("scene: 3", salida);
		Assert.Equal("gameover", juego.objetos[0].name);
	}
}
