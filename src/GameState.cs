/// <summary>
/// An enum with one member, MENU, whose underlying value is zero.
/// </summary>
public enum GameState
{
	MENU
}
