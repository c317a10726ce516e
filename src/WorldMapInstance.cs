/*
 * Unity component keeping a private OverheadViewController reference, with Awake and Start, which
 * Unity runs in that order.
 */
using UnityEngine;

public class WorldMapInstance : MonoBehaviour
{
    private OverheadViewController _viewController;

    private void Awake()
    {
    }

    private void Start()
    {
    }
}
