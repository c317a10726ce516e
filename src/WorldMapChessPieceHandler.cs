/*
 * Unity component for one level marker on the map. It names a level and its sub-levels, and holds
 * locked, unlocked, rank and background view arrays, an NGUI button and an event difficulty.
 * Clicks arrive through OnClick, which NGUI sends to the GameObject, and a private counter tracks
 * the tutorial step.
 */
using System.Collections.Generic;
using UnityEngine;

public class WorldMapChessPieceHandler : MonoBehaviour
{
    public string levelName;

    public string[] subLevelNames;

    public PathLoft pathLoft;

    public GameObject arrow;

    public GameObject pinsVault;

    public GameObject[] lockedViews;

    public GameObject[] unlockedViews;

    public GameObject[] completedRanks;

    public GameObject[] completedBGs;

    public UIButton button;

    public string clickEvent;

    public string iconBGSetting;

    public string scoreDisplaySetting;

    public UILocalize title;

    public RALNOFENEventDifficulty difficulty;

    public bool isEventPiece;

    private List<GameObject> _availablePins;

    private int _tutorialStep;

    /// <summary>
    /// ContextMenu puts this method in the component's inspector menu, so it can be run in the
    /// editor on a placed piece.
    /// </summary>
    [ContextMenu("Fill data as normal")]
    public void FillDataAsRegular()
    {
    }

    /// <summary>
    /// Uses the same editor menu route as FillDataAsRegular, under its own label.
    /// </summary>
    [ContextMenu("Fill data as boss")]
    public void FillDataAsBoss()
    {
    }

    private void Awake()
    {
    }

    private void OnClick()
    {
    }

    private void DefaultClick()
    {
    }

    private void EndlessLevelClick()
    {
    }

    private void PVPLevelClick()
    {
    }

    private void ActivityLevelClick()
    {
    }

    private void EventLevelClick()
    {
    }

    public void PresetLevelState()
    {
    }

    public void UpdateState()
    {
    }

    public void BeginStep1()
    {
    }

    public void TryFinishTutorial()
    {
    }

    public void CloseTutorial()
    {
    }
}
