/*
 * Unity component holding a spring strength, a row height and a Transform list, with Init and two
 * methods that start moves to new positions.
 */
using System.Collections.Generic;
using UnityEngine;

public class UITilePosition : MonoBehaviour
{
    public float _springStrength;

    public float _rowHeight;

    private List<Transform> _objList;

    private bool _isStarted;

    private void Start()
    {
    }

    public void Init()
    {
    }

    public void StartNewPositions(Transform targetTR)
    {
    }

    public void StartNewPositionsWithUICheck()
    {
    }
}
