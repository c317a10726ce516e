/// <summary>
/// A serializable class without fields; the engine saves nothing for it.
/// </summary>
[System.Serializable]
public class CubicRNSpline
{
}
