using UnityEngine;


[ExecuteInEditMode]
[AddComponentMenu( "Helios/PostProcess/ChromaticAberrationSettings" )]
public partial class ChromaticAberrationPostEffectSettings : PostEffectSettings
{
	public float aberration;

	public ChromaticAberrationPostEffectSettings()
	{
	}

	public override void Clone( PostEffectSettings other )
	{
	}

	public override void Blend( PostEffectSettings fromSettings, PostEffectSettings toSettings, float lerpTime )
	{
	}
}
