/*
 * Unity MonoBehaviour for the town hub screen that holds inspector-assigned NGUI widgets: buttons,
 * labels, sprites, tutorial and tip panels, and badge counters for mail, quests, skills, inventory
 * and tokens. Unity itself calls Start, Update, OnDisable and OnLevelWasLoaded. The On-prefixed
 * handlers are private, so code outside can reach them only by name through Unity or NGUI
 * messaging. The public methods are what other scripts call to refresh or hide parts of the hub. A
 * few static flags belong to the type rather than to any instance, so they keep their values
 * across scene loads.
 */
using UnityEngine;

public class UITownHome : MonoBehaviour
{
    public GameObject _giftButton;

    public GameObject _monthCardButton;

    public UILabel _giftTime;

    public GameObject _tutorialPanel;

    public GameObject _tutorialColliderMask;

    public UILabel _tutorialTip;

    public Transform _offsetTransform;

    public UISprite _guildButtonIcon;

    public UISprite _leaderboardButtonIcon;

    public GameObject[] _arrow;

    /// <summary>
    /// Static, so one value is shared by all instances and survives this component being destroyed
    /// with its scene.
    /// </summary>
    public static bool _hasChangeNickname;

    public GameObject _moveBtn;

    public UIImageButton _contextIcon;

    public UISprite _extendIcon;

    public UILabel _mailNumber;

    public GameObject _mailNumberBG;

    public GameObject _mailFullBG;

    public UILabel _playerNickname;

    public UILabel labelNewQuestCount;

    public GameObject questNumberBG;

    public GameObject questCompletedBG;

    /// <summary>
    /// Static like _hasChangeNickname, so it is shared and outlives any single town screen.
    /// </summary>
    public static bool _flagToShowUnlcokMage;

    public GameObject _skillNewBg;

    public UILabel _skillNewNumber;

    public GameObject _inventoryNewBg;

    public UILabel _inventoryNewNumber;

    public GameObject _tokenNewBg;

    public UILabel _tokenNewNumber;

    public GameObject _totalNewIcon;

    private bool isGuildEnable;

    private bool isLeaderboardEnable;

    public GameObject[] _townTips;

    private static bool isShowEventList;

    private static bool isShowedRuneTutorial;

    /// <summary>
    /// A static string with no initializer, so it starts as null until something assigns it.
    /// </summary>
    private static string RuneTutorialKey;

    private GameObject _towerMessageBox;

    /// <summary>
    /// Unity calls Start once, after every Awake in the scene has run and before this component's
    /// first Update.
    /// </summary>
    private void Start()
    {
    }

    private void OnMonthCard()
    {
    }

    private void OnGift()
    {
    }

    private void OnOpenTournament()
    {
    }

    private void CheckEventList()
    {
    }

    public void SetNewBgAndNewNumber()
    {
    }

    public void UpdateGiftTime()
    {
    }

    public void UpdateGuildAndLeaderboardState()
    {
    }

    public void UpdateMonthCardButton()
    {
    }

    private void SetOffsetForHUDEvents(bool enable, Transform tr)
    {
    }

    private void OnInitialize()
    {
    }

    /// <summary>
    /// Unity calls OnDisable whenever this component or its GameObject is deactivated, and also
    /// before it is destroyed.
    /// </summary>
    private void OnDisable()
    {
    }

    /// <summary>
    /// Unity sends this after a new scene finishes loading, passing that scene's build index.
    /// </summary>
    private void OnLevelWasLoaded(int level)
    {
    }

    private void OnStartBattle()
    {
    }

    private void OnInventoryButton()
    {
    }

    private void OnStoreButton()
    {
    }

    private void OnClickGacha()
    {
    }

    private void OnQuestButtonClick()
    {
    }

    private void OnClickOpenSocial()
    {
    }

    private void OnEnteredMap(bool succeeded)
    {
    }

    private void OnClickOpenGuild()
    {
    }

    public void SetContextIcon(string spriteName, string functionName)
    {
    }

    public void OnExtendToolsFinished()
    {
    }

    private void OnOpenMailbox()
    {
    }

    private void OnOpenLeaderboard()
    {
    }

    private void OnOpenSkills()
    {
    }

    /// <summary>
    /// Unity calls Update every frame while the component is enabled, so any work placed here is
    /// paid once per frame.
    /// </summary>
    private void Update()
    {
    }

    private void UpdateMailState()
    {
    }

    private void ResetQuestButton()
    {
    }

    public void UpdateQuestButton()
    {
    }

    public void Hide()
    {
    }

    public void Show()
    {
    }

    private void GoToWorldMap()
    {
    }

    private void HideTutorialUI()
    {
    }

    public void DoStartTutorialTown(string tutorialId)
    {
    }

    public void ChangeArrowAndCollider(int arrowIndex, bool active)
    {
    }

    public void DoFinishTutorialTown(string tutorialId)
    {
    }

    public void StartMoveTools()
    {
    }

    private void ChangeToolsButtonsState(bool isEnable)
    {
    }

    public void OpenTips(int index)
    {
    }

    private void OnCloseTips()
    {
    }

    /// <summary>
    /// Static, so it can be called without holding a UITownHome instance.
    /// </summary>
    public static void OpenPvPMenu()
    {
    }
}
