/*
 * Debug panel drawn with immediate-mode GUI: every OnGUI call shows a hide and a show button for
 * the common blur, hit blur, side blur and depth-of-field effects. A click passes false or true
 * for that effect's settings type to the PostProcessManager.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class PostProcessExample1 : MonoBehaviour
{
    private PostProcessManager man;

    void Start()
    {
       // The manager must be on the same GameObject; otherwise the field stays null and every
       // button click throws.
       man = this.GetComponent<PostProcessManager>();
    }

    void Update()
    {
       
    }

    void OnGUI()
    {
        if ( GUILayout.Button("Hide causecommonblur" ))
        {
            man.SetEffectState<BlurPostEffectSettings>(false);
        }

        if (GUILayout.Button("Show causecommonblur"))
        {
            man.SetEffectState<BlurPostEffectSettings>(true);
        }

        if (GUILayout.Button("Hide hitblur"))
        {
            man.SetEffectState<HitBlurPostEffectSettings>(false);
        }

        if (GUILayout.Button("Show hitblur"))
        {
            man.SetEffectState<HitBlurPostEffectSettings>(true);
        }

        if (GUILayout.Button("Hide sideblur"))
        {
            man.SetEffectState<SideBlurPostEffectSettings>(false);
        }

        if (GUILayout.Button("Show sideblur"))
        {
            man.SetEffectState<SideBlurPostEffectSettings>(true);
        }

        if (GUILayout.Button("Hide dof"))
        {
            man.SetEffectState<DepthOfFieldPostEffectSettings>(false);
        }

        if (GUILayout.Button("Show dof"))
        {
            man.SetEffectState<DepthOfFieldPostEffectSettings>(true);
        }
    }
}
