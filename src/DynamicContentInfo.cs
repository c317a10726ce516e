/// <summary>
/// A plain class with no fields or methods.
/// </summary>
public class DynamicContentInfo
{
}
