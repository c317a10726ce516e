/*
 * ExecuteInEditMode makes Unity run this component's Update in the editor as well as in play mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class WorldMapLightBinder : MonoBehaviour
{
    public Transform _light;

    private void Update()
    {
    }
}
