/*
 * Holds the hit blur settings that HitBlurPostEffect reads: the target aspect its blur targets
 * follow, the fade time, the blur spread and texture scale, and the intensity.
 */
using UnityEngine;

[AddComponentMenu("Helios/PostProcess/HitBlurPostEffectSettings")]
[ExecuteInEditMode]
public class HitBlurPostEffectSettings : PostEffectSettings
{
    /// <summary>
    /// Clone copies this value but Blend does not, so a blended result keeps its own aspect.
    /// </summary>
    public Vector2 targetAR = new Vector2(16, 9);
    public float FadeDuration;
    public float BlurSpread;
    public float BlurTextureScale;
    public float Intensity;

    public override PostEffectSettings CreateInstance()
    {
        return new HitBlurPostEffectSettings();
    }

    /// <summary>
    /// Copies all five fields declared here from other, which must be a HitBlurPostEffectSettings
    /// or the cast throws InvalidCastException.
    /// </summary>
    public override void Clone( PostEffectSettings other )
    {
        HitBlurPostEffectSettings o = (HitBlurPostEffectSettings)other;
        targetAR = o.targetAR;
        FadeDuration = o.FadeDuration;
        BlurSpread = o.BlurSpread;
        BlurTextureScale = o.BlurTextureScale;
        Intensity = o.Intensity;
    }

    /// <summary>
    /// Interpolates the four floats, e.g. FadeDuration from 0.2 to 1.0 at lerpTime 0.5 gives 0.6;
    /// Mathf.Lerp clamps lerpTime to the range 0 to 1, so 1.5 gives 1.0.
    /// </summary>
    public override void Blend( PostEffectSettings fromSettings, PostEffectSettings toSettings, float lerpTime )
    {
        HitBlurPostEffectSettings from = (HitBlurPostEffectSettings)fromSettings;
        HitBlurPostEffectSettings to = (HitBlurPostEffectSettings)toSettings;
        FadeDuration = Mathf.Lerp( from.FadeDuration, to.FadeDuration, lerpTime );
        BlurSpread = Mathf.Lerp( from.BlurSpread, to.BlurSpread, lerpTime );
        BlurTextureScale = Mathf.Lerp( from.BlurTextureScale, to.BlurTextureScale, lerpTime );
        Intensity = Mathf.Lerp( from.Intensity, to.Intensity, lerpTime );
    }
}
