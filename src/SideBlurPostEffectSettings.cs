/*
 * Holds side blur settings and also runs in edit mode; SideBlurPostEffect reads HitBlurSpread,
 * default 0.06, as its first pass's _BlurSize.
 */
using UnityEngine;

[AddComponentMenu("Helios/PostProcess/SideBlurPostEffectSettings")]
[ExecuteInEditMode]
public class SideBlurPostEffectSettings : PostEffectSettings
{
    public float HitBlurSpread = 0.06f;
    public float VerticalOffset;
    public Vector2 targetAR;

    public override PostEffectSettings CreateInstance()
    {
        return new SideBlurPostEffectSettings();
    }

    public override void Clone( PostEffectSettings other )
    {
        SideBlurPostEffectSettings o = (SideBlurPostEffectSettings)other;
        HitBlurSpread = o.HitBlurSpread;
        VerticalOffset = o.VerticalOffset;
        targetAR = o.targetAR;
    }

    public override void Blend( PostEffectSettings fromSettings, PostEffectSettings toSettings, float lerpTime )
    {
        SideBlurPostEffectSettings from = (SideBlurPostEffectSettings)fromSettings;
        SideBlurPostEffectSettings to = (SideBlurPostEffectSettings)toSettings;
        HitBlurSpread = Mathf.Lerp( from.HitBlurSpread, to.HitBlurSpread, lerpTime );
        VerticalOffset = Mathf.Lerp( from.VerticalOffset, to.VerticalOffset, lerpTime );
    }
}
