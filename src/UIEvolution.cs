/*
 * An item evolution window that shows a base item and a result item side by side, with material
 * slots and a coin cost below them. Init receives the UIInventory and ShowItem receives the
 * UIInventoryItem to show. Private flags record whether evolving is possible, whether the maximum
 * fusion level is reached, and whether soft currency and materials suffice. The evolution
 * animation is split into separate parameterless Evolve_ steps that use the effect objects and the
 * white-screen tween. A buy-material panel handles a missing material through its own pair of
 * private fields, and tutorial tips and arrows are kept in arrays.
 */
using UnityEngine;
using ClientInvokeCode;
using Rpc;

public class UIEvolution : MonoBehaviour
{
    #region objects

    // Base Item

    public UITexture baseIcon;
    public UISprite baseIconBG;
    public UISprite baseIconBorder;
    public UILabel baseName;
    public UILabel baseFusionLevel;
    public GameObject baseItemMask;
    public GameObject baseItemDisappearEffect;
    public GameObject blinkingStar;
    public GameObject baseSocket;
    public UITexture baseRuneIcon;
    public UILabel[] baseAttributes;



    // Result item

    public UITexture resultIcon;
    public UISprite resultIconBG;
    public UISprite resultIconBorder;
    public UILabel resultName;
    public UILabel resultFusionLevel;
    public GameObject resultItemMask;
    public GameObject resultSocket;
    public UITexture resultRuneIcon;
    public UILabel[] resultAttributes;


    // White screen effect

    public TweenAlpha whiteBoardTweener;


    // Bottom - Materials
    public UITexture[] matIcons;
    public UILabel[] matAmountLabels;
    public UISprite[] matItemBGs;
    public GameObject[] matAddButtons;

    public UILabel coinsNeeded;

    #endregion
    #region effects

    // For item 1 - base item
    public GameObject skeletonActivatedEffect1;
    public GameObject skeletonActivatedEffect2;
    public GameObject[] readyEffects1;
    public GameObject[] readyEffects2;
    public GameObject[] readyEffectLines;

    // For item 2 and 3 - material
    public GameObject[] matDisappearEffects;

    public GameObject finishEffect;
    #endregion

    #region buttons

    // Bottom buttons
    public UIImageButton buttonBack;
    public UIImageButton buttonBuyAll;
    public GameObject buttonEvolve;

    #endregion

    #region Buy all

    // Buy All Materials
    public GameObject buyMaterialPanel;
    public GameObject bgBlack;
    public UITexture buyMaterialIcon;
    public UILabel buyMaterialName;
    public UILabel buyMaterialDescription;
    public UILabel buyMaterialAmount;
    public UILabel buyMaterialButton;
    public UISprite buyMaterialBG;

    #endregion


    #region tutorial objects

    // Tutorial

    public GameObject tutorialColliderMask;


    public GameObject[] tutorialTips;


    public GameObject[] tutorialsArrows;

    #endregion

    #region animation star list and authorative data

    public GameObject animationStarList;

    #endregion
    #region attributes

    /// <summary>
    /// Private and unserialized, like the flags and counts below, so they start false and 0 for
    /// each new window.
    /// </summary>
    private bool _canEvolve;

    private UIInventory _inventoryRoot;
    private UIInventoryItem _currentInventoryItem;
    private bool _reachMaxFusionLevel;
    private bool _finalCanEvolve;
    private bool _sufficientSC;
    private int _sufficientMatCount;

    /// <summary>
    /// Protected, unlike its private neighbours, so a subclass can read or set it; as a string
    /// field it starts null.
    /// </summary>
    protected string _buyAllInfo;
    /// <summary>
    /// Private data and amount for the material shown in the buy panel; they start null and 0.
    /// </summary>
    private ItemData _currentMissingMaterialData;
    private int _currentMissingMaterialAmount;

    /// <summary>
    /// Private, unlike UIFusion's public field of the same name, so the Inspector does not show it;
    /// it starts at 0.
    /// </summary>
    private int _tutorialStep;
    #endregion

    #region methods

    public void Init(UIInventory uiInventory)
    {
    }

    public void ShowItem(UIInventoryItem item)
    {
    }


    private void UpdateItemDisplay()
    {
    }

    private void UpdateItemPropertiesDisplay()
    {
    }

    public void BuyAllMat()
    {
    }
    /// <summary>
    /// Takes an ID_BUTTON, the same single parameter as OnSCNotEnough, so both fit one
    /// button-callback shape.
    /// </summary>
    public void OnBuyAllMat(ID_BUTTON buttonID)
    {
    }

    private void UpdateMaterialsDisplay()
    {
    }

    private void SetBaseObjectStatus(bool state)
    {
    }

    private void OnButtonPlusClick1()
    {
    }

    private void OnButtonPlusClick2()
    {
    }

    private void OnButtonPlusClick3()
    {
    }

    
    private void OnButtonEvolutionClick()
    {
    }

    private void OnSCNotEnough(ID_BUTTON buttonID)
    {
    }

    private void BuyCallback()
    {
    }

    #region EVOLUTION ANIMATIONS
    /// <summary>
    /// Every Evolve_ step has no parameters and returns void, the shape that MonoBehaviour.Invoke
    /// requires to schedule a method by name.
    /// </summary>
    private void Evolve_ShowBaseItemDisappearEffect()
    {
    }
    private void Evolve_BaseItemDisappear()
    {
    }
    private void Evolve_ShowMaterialDisappearEffect()
    {
    }
    private void Evolve_MaterialsDisappear()
    {
    }
    private void Evolve_ShowSkeletonActivatedEffect1()
    {
    }
    private void Evolve_ShowSkeletonActivatedEffect2()
    {
    }
    private void Evolve_ShowMaterialReadyEffects()
    {
    }
    private void Evolve_ShowMaterialLines()
    {
    }
    private void Evolve_ShowWhiteScreen()
    {
    }
    private void Evolve_WhiteScreenFadeOut()
    {
    }
    private void Evolve_ShowFinishEffect()
    {
    }

    #endregion

    private void ClientEvolve()
    {
    }

    


    private void ShowBuyMaterialWindow(int matIndex)
    {
    }

    private void OnButtonCancelBuyMissingMaterialClick()
    {
    }

    private void OnButtonBuyMissingMaterialClick()
    {
    }

    private void OnBackButtonClick()
    {
    }

    #region tutorial
    private void TryStartTutorial()
    {
    }

    private void BeginStep1()
    {
    }

    private void TryFinishTutorial()
    {
    }

    private void CloseTipsAndArrows()
    {
    }

    private void CloseTutorial()
    {
    }

    #endregion

    #endregion
}
