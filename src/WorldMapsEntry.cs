/*
 * Unity component naming a level and a next world map index, with an NGUI click handler and
 * HOTween imported.
 */
using Holoville.HOTween;
using Holoville.HOTween.Core;
using UnityEngine;

public class WorldMapsEntry : MonoBehaviour
{
    public string _levelToUnlock;

    public int nextWorldmapIndex;

    private void OnClick()
    {
    }

    public void UpdateState()
    {
    }
}
