/// <summary>
/// An empty class that declares only the type name PropManagerR.
/// </summary>
public class PropManagerR
{
}
