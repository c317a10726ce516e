/// <summary>
/// Empty subclass of ParticleConfigBase that adds no members of its own.
/// </summary>
public class ParticleConfigCommon : ParticleConfigBase
{


}
