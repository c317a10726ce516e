/*
 * Fixed-strength form of the three-pass blur. Tick reads the settings, creates the material once
 * and sizes one quarter-width and two sixth-width targets. DoPass then runs passes 0, 1 and 2 in
 * that order, and PatchCompose binds the second and third targets into the compose material. There
 * is no fade or intensity, so every blur parameter is a constant except HitBlurSpread.
 */
using System;
using UnityEngine;

// 3 pass separable gaussian blur, supports variable blur radius 
public class SideBlurPostEffect : PostEffect 
{
    /// <summary>
    /// Shader path looked up by name when Tick first needs the material.
    /// </summary>
    private const string HIT_BLUR_SHADER = "DD2/Postprocess/SideBlur";

    private const int PASS_COUNT         = 3;

    // Current read settings
    private SideBlurPostEffectSettings _settings;

    // Blur material
    private Material _separableBlurMaterial;

    // Downsample textures
    private RenderTextureWrapper _pass1Texture;
    private RenderTextureWrapper _pass2Texture;
    private RenderTextureWrapper _pass3Texture;

    public override int PassCount
    {
        get { return PASS_COUNT; }
    }

    public override void Init()
    {
        base.Init();
        _pass1Texture = new RenderTextureWrapper();
        _pass2Texture = new RenderTextureWrapper();
        _pass3Texture = new RenderTextureWrapper();
    }

    public override void Destroy()
    {
        if (_separableBlurMaterial != null)
        {
            UnityEngine.Object.Destroy(_separableBlurMaterial);
            _separableBlurMaterial = null;
        }
           
    }

    public override void Show()
    {
    }

    public override void Hide()
    {    
    }

    public override void Tick(PostProcessConfiguration config)
    {
        _settings = config.GetEffectSettings<SideBlurPostEffectSettings>();

        // Allocate blur resources
        if (_separableBlurMaterial == null)
        {
            _separableBlurMaterial = new Material(Shader.Find(HIT_BLUR_SHADER));
        }
   
        // Horizontal blur 
        int pass1Width = Screen.width / 4;
        // A zero targetAR.x is replaced by 1 so the division cannot fail; with targetAR (16, 9)
        // and width 1080 the first target is 270 by 151, and the sixth-width ones are 180 by 101.
        int pass1Height = (int)(Screen.width / 4 / (_settings.targetAR.x == 0 ? 1  : _settings.targetAR.x) * _settings.targetAR.y);
        _pass1Texture.realize(pass1Width, pass1Height, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false);

        // Vertical blur 
        int pass2Width = Screen.width / 6;
        int pass2Height = (int)(Screen.width / 6 / (_settings.targetAR.x == 0 ? 1 : _settings.targetAR.x) * _settings.targetAR.y);
        _pass2Texture.realize(pass2Width, pass2Height, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false);

        // Darken blur 
        int pass3Width = Screen.width / 6;
        int pass3Height = (int)(Screen.width / 6 / (_settings.targetAR.x == 0 ? 1 : _settings.targetAR.x) * _settings.targetAR.y);
        _pass3Texture.realize(pass3Width, pass3Height, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false);
    }
    
    /// <summary>
    /// Needs Tick to have run first, since the material and the targets are created there.
    /// </summary>
    public override void DoPass(PostProcessConfiguration config, RenderTextureWrapper source, RenderTextureWrapper sourceDepth, int passIdx)
    {
        _settings = config.GetEffectSettings<SideBlurPostEffectSettings>();

        switch (passIdx)
        {
            case 0:
                
                RenderTexture.active = _pass1Texture.GetUnityTexture();
                _separableBlurMaterial.SetFloat("_BlurSize", _settings.HitBlurSpread);
                _separableBlurMaterial.SetFloat("_BlurAmount", 2);
                _separableBlurMaterial.SetPass(0);
                source.drawTo(_pass1Texture);

                break;

            case 1:
                
                RenderTexture.active = _pass2Texture.GetUnityTexture();
                _separableBlurMaterial.SetFloat("_BlurAmount", 1);
                // Blurs the first pass's output, so pass 0 must come before pass 1.
                _pass1Texture.drawTo(_pass2Texture);

                break;

            case 2:

                RenderTexture.active = _pass3Texture.GetUnityTexture();
                _separableBlurMaterial.SetFloat("_BlurAmount", 1/2f);
                _separableBlurMaterial.SetPass(1);
                // Takes the original source again, with the material's second pass and _BlurAmount
                // 0.5.
                source.drawTo(_pass3Texture);

                break;
        }
    }

    /// <summary>
    /// Only the two textures are bound here; no intensity value is set on the compose material.
    /// </summary>
    public override void PatchCompose(PostProcessConfiguration config, Material composeMaterial)
    {
        if (composeMaterial != null)
        {
            composeMaterial.SetTexture("_Blur", _pass2Texture.GetUnityTexture());
            composeMaterial.SetTexture("_MojoTex", _pass3Texture.GetUnityTexture());
        }
    }
}
