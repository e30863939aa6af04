/// <summary>
/// An empty class that declares only the type name Purchase.
/// </summary>
public class Purchase
{
}
