/// <summary>
/// Holds a player's coin count in a public field, which setCoins overwrites.
/// </summary>
public class PlayerR
{
	public int coins;

	public void setCoins (int c)
	{
		coins = c;
	}
}
