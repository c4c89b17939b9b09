/// <summary>
/// Opponent 5: the fighter of enemy, used when game.enemigo is 5.
/// </summary>
public class enemy5 : enemy
{
	protected override int numero { get { return 5; } }
}
