/*
 * Screen blur whose strength can fade between off and full. Tick must run before DoPass: it reads
 * the settings, creates the blur material once, sizes three render targets from the screen width
 * and target aspect, and advances the fade. DoPass then runs indexes 0, 1 and 2 in order.
 * PatchCompose binds the second and third targets and a fade-scaled intensity into the compose
 * material.
 */
using System;
using UnityEngine;

// 3 pass separable gaussian blur, supports variable blur radius 
public class HitBlurPostEffect : PostEffect 
{
    private const string HIT_BLUR_SHADER = "DD2/Postprocess/HitBlur";

    private const int PASS_COUNT         = 3;

    /// <summary>
    /// Blur strength from 0 to 1; it scales the first pass's blur size and the compose intensity.
    /// </summary>
    private float _blurAmount;
    /// <summary>
    /// Fade velocity: positive raises _blurAmount toward 1, negative lowers it toward 0, and zero
    /// holds it.
    /// </summary>
    private float _blurFadeDirection;

    // Current read settings
    private HitBlurPostEffectSettings _settings;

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

    /// <summary>
    /// Show and Hide jump straight to full or no blur and cancel any running fade.
    /// </summary>
    public override void Show()
    {
        _blurAmount          = 1;
        _blurFadeDirection   = 0;
    }

    public override void Hide()
    {    
        _blurAmount          = 0;
        _blurFadeDirection   = 0;
    }

    public override void Tick(PostProcessConfiguration config)
    {
        _settings = config.GetEffectSettings<HitBlurPostEffectSettings>();

        // Allocate blur resources
        if (_separableBlurMaterial == null)
        {
            _separableBlurMaterial = new Material(Shader.Find(HIT_BLUR_SHADER));
        }
   
        // Horizontal blur 
        int pass1Width = Screen.width / 4;
        // Height follows the target aspect, not the screen: width 1080 with targetAR (16, 9) gives
        // 270 by 151, since 270 / 16 * 9 = 151.875 truncates.
        int pass1Height = (int)(Screen.width / 4 / _settings.targetAR.x * _settings.targetAR.y);
        _pass1Texture.realize(pass1Width, pass1Height, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false);

        // Vertical blur 
        int pass2Width = Screen.width / 8;
        int pass2Height = (int)(Screen.width / 8 / _settings.targetAR.x * _settings.targetAR.y);
        _pass2Texture.realize(pass2Width, pass2Height, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false);

        // Darken blur 
        int pass3Width = Screen.width / 8;
        int pass3Height = (int)(Screen.width / 8 / _settings.targetAR.x * _settings.targetAR.y);
        _pass3Texture.realize(pass3Width, pass3Height, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false);

        // The fade only runs while the direction is non-zero; the small tolerance treats tiny
        // float residue as stopped.
        if (Math.Abs(_blurFadeDirection - 0f) > 0.00001f)
        {
            // Moves one full unit per FadeDuration seconds: with FadeDuration 0.5 and a 0.1 s
            // frame the step is 0.2, so a full fade takes five frames before the clamp below ends
            // it.
            _blurAmount += _blurFadeDirection * Time.deltaTime / _settings.FadeDuration;

            if (_blurFadeDirection > 0)
            {
                if (_blurAmount > 1f)
                {
                    _blurAmount = 1f;
                    _blurFadeDirection = 0f;
                }
            }
            else
            {
                if (_blurAmount < 0f)
                {
                    _blurAmount = 0f;
                    _blurFadeDirection = 0f;
                }
            }
        }
    }

    public override void DoPass(PostProcessConfiguration config, RenderTextureWrapper source, RenderTextureWrapper sourceDepth, int passIdx)
    {
        _settings = config.GetEffectSettings<HitBlurPostEffectSettings>();

        switch (passIdx)
        {
            case 0:
                
                RenderTexture.active = _pass1Texture.GetUnityTexture();
                _separableBlurMaterial.SetFloat("_BlurSize", _settings.BlurSpread * _blurAmount);
                _separableBlurMaterial.SetFloat("_BlurAmount", _settings.BlurTextureScale * 2);
                _separableBlurMaterial.SetPass(0);
                source.drawTo(_pass1Texture);

                break;

            case 1:
                
                RenderTexture.active = _pass2Texture.GetUnityTexture();
                _separableBlurMaterial.SetFloat("_BlurAmount", _blurAmount);
                 // Reads the first pass's result, so pass 0 must already have run this frame.
                 _pass1Texture.drawTo(_pass2Texture);

                break;

            case 2:

                RenderTexture.active = _pass3Texture.GetUnityTexture();
                _separableBlurMaterial.SetFloat("_BlurAmount", 1 / _settings.BlurTextureScale / 2);
                _separableBlurMaterial.SetPass(1);
                // Draws from the original source, not from the blurred targets, using the
                // material's second pass.
                source.drawTo(_pass3Texture);

                break;
        }
    }

    public override void PatchCompose(PostProcessConfiguration config, Material composeMaterial)
    {
        if (composeMaterial != null)
        {
            // Lerps from 1 at no blur to the configured Intensity at full blur; Intensity 0.4 at
            // half blur gives 0.7.
            float intensity = Mathf.Lerp(1, _settings.Intensity, _blurAmount);

            composeMaterial.SetTexture("_Blur", _pass2Texture.GetUnityTexture());
            composeMaterial.SetTexture("_MojoTex", _pass3Texture.GetUnityTexture());
            composeMaterial.SetFloat("_Intensity", intensity);
        }
    }
}
