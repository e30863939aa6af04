/// <summary>
/// An empty class that declares only the type name WeaponManagerR.
/// </summary>
public class WeaponManagerR
{
}
