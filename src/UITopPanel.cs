/*
 * Declares the inspector references for a top bar: a title label, free, sc, hc and vp buttons, and
 * icon and value label pairs for sc, hc and vp. The static refresh helpers take those references
 * as parameters, so they can be called without an instance. The static _refrashValues flag is a
 * single value shared by every UITopPanel.
 */
using UnityEngine;

public class UITopPanel : MonoBehaviour
{
    public UILabel _title;
    public GameObject _freeButton;
    public GameObject _scButton;
    public GameObject _hcButton;
    public Transform _scIcon;
    public Transform _hcIcon;
    public UILabel _scValue;
    public UILabel _hcValue;
    public Transform _vpIcon;
    public UILabel _vpValue;
    public GameObject _vpButton;
    public static bool _refrashValues;

    private void Awake()
    {
    }

    public static void RefreshTournamentVp(GameObject _vpButton, Transform _vpIcon, UILabel _vpValue)
    {
    }

    public static void RefreshScAndHc(Transform _scIcon, Transform _hcIcon, UILabel _scValue, UILabel _hcValue)
    {
    }

    public void UpdateScAndHc()
    {
    }

    public void UpdateScAndHc(int mode)
    {
    }

    /// <summary>
    /// Calling this without an argument uses TournamentTypes.Normal.
    /// </summary>
    public static void OpenTournament(TournamentTypes tt = TournamentTypes.Normal)
    {
    }

    public void OnVpButton()
    {
    }

    public void OnScButton()
    {
    }

    public void OnFreeButton()
    {
    }

    public void OnHcButton()
    {
    }

    private void Update()
    {
    }
}
