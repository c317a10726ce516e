using UnityEngine;
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Security.Cryptography;
using CoreLib;
using BriroRex; 


public partial class HackValidator : MonoBehaviour
{
    public string binFileNameIOS;
    public string iOSBundleIdentifier;
    public string addonPluginPath;
    
#if UNITY_IOS
    [DllImport ("__Internal")]
    private static extern string GetDYLDList (string pathFilter, string suffixFilter);
#else
    private static string GetDYLDList (string pathFilter, string suffixFilter)
    {
        return Native.Device.GetDYLDList(pathFilter, suffixFilter);
    }
#endif
    
    [DllImport ("__Internal")]
    public static extern void Disable_gdb();
    
    private string binFilePath;
    
    private bool _isIllegalAddOnPluginExist = false;
    private string _binValidtionMark = null;
    private bool _isDone = false;
    
    private class Logger : LoggerSingleton<Logger> {}
    
    #region singleton variables
    private static HackValidator _instance = null;
    #endregion
    
    void OnDestroy(){
        _instance = null;
    }
    
    void Awake(){
        binFileNameIOS = "Unity-iPhone";
        addonPluginPath = "@executable_path/Data/Managed/HackTestPlugin.dylib";
    }
    
    void Start(){
        _instance = this;
        StartThreadCheckHacker();
        
    }
    
    public void StartThreadCheckHacker(){
        
        HackValidationProcedure();
    }
    
    private void HackValidationProcedure(){
        ComputeBinaryMark();
        CheckIllegalAddOnPlugin();
		
        if(_binValidtionMark == null || _isIllegalAddOnPluginExist ) {
            Logger.Error("==================MALICIOUS BEHAVIOUR DETECTED========================");
            Logger.Error("=======DowngradeAccount(userName, 0) ; // please consider the=========");
            Logger.Error("======consequences of enabling this function, will the player's=======");
            Logger.Error("===accounts be downgraded to level 0 for apparently no reason at all? =");
            Logger.Error("===At the very least, we should make it unlikely enough, so they don't=");
            Logger.Error("========learn to game the system, as the consequences for them=========");
            Logger.Error("=============are simply more hackers eliminated from the game=========");
            Logger.Error("=================condsider ghosting them, which will=================");
            Logger.Error("================make it hard to know whether it worked================");
            DowngradeAccount(UserAccount.Instance.Username, 0);
        }
        _isDone = true;
    }
    
    private void CheckIllegalAddOnPlugin(){
        _isIllegalAddOnPluginExist = false;
        
        // check if there is shell command injected for Apple Global Symbols Breakpoints Debugging Hack
        string dyldList = GetDYLDList("Unity-iPhone", null);
        if( dyldList != null && dyldList.Contains(addonPluginPath) )
            _isIllegalAddOnPluginExist = true;
    }
    
    #region static reversible binary marking steps
    private void ComputeBinaryMark (  )
    {
#if UNITY_IOS
		string path = Application.persistentDataPath;
        path = path.Substring( 0, path.Length - OverridesIOS.LIBRARY_PATH_TRAILING_NUM +OverridesIOS.MAX_BUNDLE_NAME_LENGTH ); 
        path = path.Substring(0,path.LastIndexOf('/') +1);
        binFilePath = path+binFileNameIOS;
#elif UNITY_ANDROID
        binFilePath = Application.dataPath;
#elif UNITY_EDITOR || UNITY_EDITOR_OSX
        binFilePath = Application.dataPath;
        binFilePath = binFilePath.Substring( 0, binFilePath.LastIndexOf('/'));
        binFilePath += "/Library/ScriptAssemblies/Assembly-CSharp.dll";
#else
#endif

        using (var md5 = MD5.Create())
        {
            try 
            {
                using (var stream = File.OpenRead(binFilePath))
                {
                    var hash = md5.ComputeHash(stream);
                    _binValidtionMark = System.BitConverter.ToString(hash);
                }
            }
            catch 
            {
                _binValidtionMark = null;
            }
        }
        return;
    }
    #endregion
    
}
