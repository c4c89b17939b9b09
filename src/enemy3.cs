/// <summary>
/// Opponent 3: the fighter of enemy, used when game.enemigo is 3.
/// </summary>
public class enemy3 : enemy
{
	protected override int numero { get { return 3; } }
}
