/*
 * A tower entry whose Init parameters (owner, id, unlocked flag) have the same types as the
 * private fields _mgr, _id and _isItemUnlocked. Its public fields are the button message, preview
 * texture, lock sprite, tutorial object and localized name and description.
 */
using UnityEngine;

public class UISurvivalModeTowerItem : MonoBehaviour
{
    public UIButtonMessage _btnMsg;
    public UITexture _texture;
    public GameObject _lockSprite;
    public UILocalize _towerName;
    public UILocalize _towerDesc;

    public GameObject _tutorial;

	private UISurvivalMode _mgr;
	private int _id;
    
	private bool _isItemUnlocked;

    public void Init(UISurvivalMode mgr, int id, bool isUnlocked)
    {
    }

    private void OnTowerSelected()
    {
    }
}
