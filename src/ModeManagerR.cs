/// <summary>
/// An empty class that declares only the type name ModeManagerR.
/// </summary>
public class ModeManagerR
{
}
