/*
 * Unity component holding multiplayer, single-player and back buttons, a private multiplayer flag,
 * and handlers for the arrows, for closing and for finding a game.
 */
using UnityEngine;

public class UIWorldMapHandler : MonoBehaviour
{
    public GameObject _buttonMultiplay;

    public GameObject _buttonSingleplay;

    public GameObject _backButton;

    private bool _enteringMultiplay;

    private void Start()
    {
    }

    private void OnInitialize()
    {
    }

    private void OnRightArrowClick()
    {
    }

    private void OnLeftArrowClick()
    {
    }

    private void OnCloseWorldMap()
    {
    }

    private void OnFindAGame()
    {
    }
}
