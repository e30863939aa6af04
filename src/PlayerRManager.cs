/// <summary>
/// Shares one PlayerR through a static field that stays null until assigned.
/// </summary>
public class PlayerRManager
{
	public static PlayerR player = null;
}
