/// <summary>
/// Opponent 4: the fighter of enemy, used when game.enemigo is 4.
/// </summary>
public class enemy4 : enemy
{
	protected override int numero { get { return 4; } }
}
