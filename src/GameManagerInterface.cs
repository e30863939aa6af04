/// <summary>
/// An empty class that declares only the type name GameManagerInterface.
/// </summary>
public class GameManagerInterface
{
}
