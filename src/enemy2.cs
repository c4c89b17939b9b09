/// <summary>
/// Opponent 2: the fighter of enemy, used when game.enemigo is 2.
/// </summary>
public class enemy2 : enemy
{
	protected override int numero { get { return 2; } }
}
