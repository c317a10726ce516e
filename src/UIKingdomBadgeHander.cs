/*
 * Unity component linking one named group to a UI object, a UISlider and a UILabel, and keeping a
 * download index check result and a level-button refresh flag.
 */
using ClientDataExtend;
using UnityEngine;

public class UIKingdomBadgeHander : MonoBehaviour
{
    public string _groupName;

    public GameObject _UI;

    public UISlider _downloadProgress;

    public UILabel _downloadTips;

    private bool _levelButtonsUpdated;

    private EW3DownloadManager.IndexCheckResult _downloadResult;

    private void Awake()
    {
    }

    private void Start()
    {
    }

    private void Update()
    {
    }

    private void OnClickDownload()
    {
    }

    private void UpdateKingdomState()
    {
    }
}
