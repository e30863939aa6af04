/// <summary>
/// An empty class that declares only the type name GameManagerR.
/// </summary>
public class GameManagerR
{
}
