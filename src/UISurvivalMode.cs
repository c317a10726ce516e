/*
 * A Unity component for survival mode that joins a tower grid made from a template object, a
 * draggable endless-floor panel with its items, energy widgets placed under several parent
 * transforms, and a global leaderboard component. Selection state such as tower, checkpoint and
 * energy cost lives in private instance fields. The tower message box, the tower to enter and the
 * selected tower name are static. The static methods EnterLevel, EnterCertainTower and
 * OnEnteredTower can reach only that static state, because they have no instance.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Rpc;
using ClientInvokeCode;

public class UISurvivalMode : MonoBehaviour
{
    public UIGrid _grid;   
    public GameObject _towerTemplete;
    public UIDraggablePanel _draggablePanel;
    public string _towerPrefix;
    public string _towerPreviewTexturePathPrefix;

    /// <summary>
    /// Private arrays, here and for the energy labels, timers and buttons below, are not
    /// serialized, so each stays null until code allocates it.
    /// </summary>
    private GameObject[] _items;

    public GameObject[] _panels;

    public GameObject _mapParentNode;
    public string _mapObjectPath;
    private UIDraggablePanel _endlessPanel;
    private GameObject _mapObject;

    public GameObject _myRankButton;
    public GameObject _topButton;

    public int _outOfBoundDistance;

    public string _energyUIPath;
    public Transform[] _energyUIParents;
    private UILabel[] _energyCounts;
    private UILabel[] _energyTimer;
    private UIImageButton[] _energyButton;

    private List<UISurvivalModeEndlessItem> _endlessItemList;

    public UILeaderboardComponent _globalLeaderboard;
    

    /// <summary>
    /// A non-generic Hashtable stores keys and values as object, so every read needs a cast, and a
    /// missing key returns null instead of throwing.
    /// </summary>
    private System.Collections.Hashtable _friendRecordTable;

    private void OnInitialize()
    {
    }

    void ClearTowerList()
    {
    }

    void RefreshTowerList()
    {
    }

    void InitEndlessList()
    {
    }

    void InitEnergyComp()
    {
    }

    void OnDisable()
    {
    }

    /// <summary>
    /// Static, so one selected name is shared by every UISurvivalMode instance and survives when an
    /// instance is destroyed; it starts null.
    /// </summary>
    private static string _selectedTowerName = null;

    private void OnClose()
    {
    }
    
    public void OnHardCurrencyChanged(int hc)
    {

    }

    public string _towerNameKey;
    public string _leaderboardKey;

    private void GoToPanel(int id)
    {
    }

    /// <summary>
    /// Like the other private ints below (checkpoint, energy cost, checkpoint record), this
    /// defaults to 0, so a fresh instance reads tower 0 until a selection is stored.
    /// </summary>
    private int _selectedTower;

    public GameObject _friendsListPanel;
    public GameObject _friendListGrid;
    public GameObject _friendListItem;

    public UILabel _hcLabel;

    public UILocalize _towerName;

    public GameObject _tutorialCollider;

    public void TowerSelected(int id)
    {
    }
    
    public void TowerSelectedRALNOFEN(int id)
    {
    }

    void Update()
    {
    }

    public void OnFinishDragging()
    {

    }

    /// <summary>
    /// Being static, these two are the only fields that the static entry points below can use
    /// without an instance; _towerToEnter starts at 0.
    /// </summary>
    private static GameObject _towerMessageBox;
    private static int _towerToEnter;

    /// <summary>
    /// Overloaded: this form takes the map name explicitly, and the next one takes only the index;
    /// both take the checkInventory flag.
    /// </summary>
    public static void EnterLevel(string map, int index, bool checkInventory)
    {
	}

    public static void EnterLevel(int index, bool checkInventory)
    {
    }

	public static void EnterCertainTower(string TowerIndex)
	{
	}	

	public static void OnEnteredTower(bool succeeded)
    {
    }

    private int _selectedTowerCheckPoint;

    private int _selectedTowerEnergyCost;


    private void SetDataToItem(UISurvivalModeEndlessItem item, int index)
    {
    }

    public void OpenFriendRecord(int wave)
    {
    }

    public void CloseFriendRecord()
    {
    }

    public void OnBuyEnergy()
    {
    }

    private int _selectedTowerCheckPointRecord;

    void ShowMyRank()
    {
    }

    void ShowTopRank()
    {
    }

    void OnClickBuyHC()
    {
    }
}
