/*
 * One floor entry in the endless list. It points back to its UISurvivalMode through _mgr and holds
 * one child object for each visual state and for the locked and unlocked path art. Reposition
 * takes the previous item and Insert takes the next one, so each call works against a neighbour. A
 * single static field is shared by all items.
 */
using UnityEngine;

public class UISurvivalModeEndlessItem : MonoBehaviour
{
	public UISurvivalMode _mgr;
	 
	public UILabel _levelNumber;

	public UILabel _energyCost;

    public int _itemIndex;

    public TweenScale _externalScale;
    public GameObject _friendListButton;

    public BoxCollider _mainButton;

    public GameObject _unselected;
    public GameObject _selected;
    public GameObject _locked;
    public GameObject _disabled;

    public GameObject _lockedPath;
    public GameObject _unlockedPath;

    public GameObject _groundFloorBorder;

    public GameObject _tutorial;
    public GameObject _tutorial_step2;

    /// <summary>
    /// These private fields are not serialized: the two ints default to 0 and the references stay
    /// null until assigned.
    /// </summary>
    private BoxCollider _boxCollider;

	private Transform _myTransform;
	private int _levelIndex;
	private int _energy;

    void Awake()
    {
    }

	public void Reposition(UISurvivalModeEndlessItem previous)
    {
    }

    public void Insert(UISurvivalModeEndlessItem next)
    {
    }

    /// <summary>
    /// Static, so it holds at most one item across every instance at a time; it starts null.
    /// </summary>
    private static UISurvivalModeEndlessItem _selectedItem = null;

    public void SetInfo(int index, int energy, bool passed, bool friendInfo)
    {
    }

    void OnClickExternalButton()
    {
    }

    void OnClickEnterLevel()
    {
    }

    void OnOpenFriendList()
    {
    }
}
