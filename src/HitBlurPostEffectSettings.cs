/*
 * Holds the hit blur settings that HitBlurPostEffect reads: the target aspect its blur targets
 * follow, the fade time, the blur spread and texture scale, and the intensity.
 */
using UnityEngine;

[AddComponentMenu("Helios/PostProcess/HitBlurPostEffectSettings")]
[ExecuteInEditMode]
public class HitBlurPostEffectSettings : PostEffectSettings
{
    public Vector2 targetAR = new Vector2(16, 9);
    public float FadeDuration;
    public float BlurSpread;
    public float BlurTextureScale;
    public float Intensity;

    public override PostEffectSettings CreateInstance()
    {
        return new HitBlurPostEffectSettings();
    }
}
