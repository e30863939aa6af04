/// <summary>
/// An empty class that declares only the type name GameResR.
/// </summary>
public class GameResR
{
}
