/*
 * A Unity component built on UIReviveBase. Its public fields are scene references that Unity
 * serializes and that are set in the Inspector. Its private fields hold runtime-only objects: a
 * cover flow, an ItemInventory list, a gesture controller and a quit flag. Input goes through the
 * two overrides, SetInputZone and ProcessGesture, which are the hooks declared by the base type.
 */
using UnityEngine;
using System.Collections.Generic;

using Rpc;
using ClientInvokeCode;

public class UIReviveHandler : UIReviveBase
{
    public GameObject _rewardRoot;
    public GameObject _particleEffect;

    public GameObject _boardNormalLevel;
    public GameObject _boardEndlessLevel;

    public UILabel _itemName;

    public HUDSkillHandler _skillHandler;

    public GameObject _reviveArrow;

    /// <summary>
    /// Private and not marked for serialization, so Unity never fills this field or the next two;
    /// they stay null until code assigns them.
    /// </summary>
    private NGUICoverFlow _coverFlow;

    private List<ItemInventory> _itemList; 

    private GestureController _gestureController;

    /// <summary>
    /// A C# bool field defaults to false, so no quit click is recorded until code sets this.
    /// </summary>
    private bool _hasQuitLevelClicked;

    public UILabel _labelTimeLeft;
    public UILabel _labelBestRecord;
    public UILabel _labelEndlessTitle;

    /// <summary>
    /// Unity calls Start by name once, before the first frame in which the component is enabled.
    /// </summary>
    void Start()
    {
    }

    void OnInitialize()
    {
    }


    /// <summary>
    /// Unity calls OnDisable whenever this component or its GameObject becomes inactive, and also
    /// before the object is destroyed.
    /// </summary>
    void OnDisable()
    {

    }


    public override void SetInputZone()
    {
    }


	public override void ProcessGesture (Gesture.GestureData data, float delta)
    {
    }

	private void OnClickQuitLevel()
	{
    }

	void OnSaveOK()
    {
    }	

	private void OnQuitCallback(ID_BUTTON buttonID)
	{
	}


    void OnClickRevive()
    {
    }


    private void FillList()
    {
    }

    public void OnCoverChanged(int index)
    {
    }


    #region TUTORIAL

    public void InitTutorialEffect()
    {
    }

    public void BeginTutorial(string tutorialId)
    {
    }

    public void FinishTutorial()
    {
    }

    #endregion

    public void GiveUpRevive()
    {
    }

    public UIGrid rankGrid;
    public GameObject friendItemPrefab;
    public GameObject buttonMyRank;
    public GameObject buttonShowTop;
    /// <summary>
    /// No access modifier means private, so this is not serialized and reads 0 until assigned.
    /// </summary>
    int _myRankIndex; 
    void RefreshRankList()
    {
    }

    void OnMyRankClick()
    {
    }

    void GotoRank(int myIndex, bool gotoTop)
    {
    }

    void OnShowTopClick()
    {
    }
}
