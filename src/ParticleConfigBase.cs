/// <summary>
/// A serializable class declaring no fields, so the engine saves nothing.
/// </summary>
[System.Serializable]
public class ParticleConfigBase
{
}
