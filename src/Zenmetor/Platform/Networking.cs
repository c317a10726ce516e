/*
 * Exposes native reachability and file-download functions to C#. Native code reports connection
 * changes as a raw int through StatusChangedCallback. OnConnectionStatusChanged passes a typed
 * status to the private _connectionStatusHandler, which is separate from the public
 * onConnectionStatusChanged event. PlatformDownloadFileToPath returns a uint id for each download,
 * and the nested platformDownload class holds the native calls that read or control a download by
 * that id.
 */
namespace Zenmetor.Platform {      
  using global::System;
  using global::System.Runtime.InteropServices;
        
  public static class Networking {    

    [FlagsAttribute]
    public enum InternetConnectionStatus {
      /// <summary>
      /// Test these values with == rather than as bit flags, because WiFi (3) has the same bits as
      /// Offline (1) and WWAN (2) combined.
      /// </summary>
      Unknown = 0,
      Offline = 1,         /* offline */            
      WWAN = 2,            /* using cellular network */            
      WiFi = 3             /* using wifi */                            
    };    
    
    public static event Action<InternetConnectionStatus> onConnectionStatusChanged;
    
    [FlagsAttribute]
    public enum DownloadState :int {
      NotExist = -1,    /*not exist*/    
      Running = 0,      /*running*/
      Suspended = 1,    /*suspended*/
      Canceling = 2,    /*canceling*/
      Completed = 3     /*completed*/
    };
    
    /// <summary>
    /// A delegate handed to native code must stay referenced in managed code for as long as native
    /// code may call it.
    /// </summary>
    private delegate void StatusChangedCallback(int status);           
    [DllImport("__Internal")] 
    private static extern void PlatformReachabilityInit(StatusChangedCallback callback);
    [DllImport("__Internal")] 
    private static extern int PlatformReachabilityStatus();
    
    private static Action<InternetConnectionStatus> _connectionStatusHandler;    
    
    private static void Callback(int status){      
    }
    
    private static void OnConnectionStatusChanged(InternetConnectionStatus status)
    {      
      // Copying the field to a local means the null check and the call see the same delegate, even
      // if the field changes in between.
      Action<InternetConnectionStatus> handler = _connectionStatusHandler;
      if (handler != null) {
        handler(status);
      }
    }        
    
    /// <summary>
    ///  Suspend an downloading task.
    /// </summary>
    /// <param name="id">
    /// number which generated from download URL from PlatformDownloadFileToPath.
    /// </param> 
    public static void SuspendDownloadingFile(uint id){
    }
    
    /// <summary>
    /// Resume an suspended task.
    /// </summary>
    /// <param name="id">
    /// number which generated from download URL from PlatformDownloadFileToPath.
    /// </param>
    public static void ResumeDownloadingFile(uint id){
    }
    
    /// <summary>
    /// Cancel a task.
    /// </summary>
    /// <param name="id">
    /// number which generated from download URL from PlatformDownloadFileToPath.
    /// </param>
    public static void CancelDownloadingFile(uint id){
    }    
    
    /// <summary>
    /// The class has no access modifier, so it is private and only Networking can reach these
    /// native calls.
    /// </summary>
    static class platformDownload {
      #region platform spec
      [DllImport("__Internal")]
      public static extern uint PlatformDownloadFileToPath(
          string url,
          string path);
      [DllImport("__Internal")]
      public static extern long PlatformGetDownloadProgressForFile(uint id);
      
      [DllImport("__Internal")]
      public static extern long PlatformGetDownloadSizeForFile(uint id);
      
      /// <summary>
      /// This returns a raw native pointer rather than a string, so the caller has to marshal the
      /// error text itself.
      /// </summary>
      [DllImport("__Internal")]
      public static extern IntPtr PlatformGetDownloadErrorForFile(uint id);
      
      [DllImport("__Internal")]
      public static extern int PlatformGetDownloadStateForFile(uint id);
      
      [DllImport("__Internal")]
      public static extern void PlatformSuspendDownloadingFile(uint id);
      
      [DllImport("__Internal")]
      public static extern void PlatformResumeDownloadingFile(uint id);
      
      [DllImport("__Internal")]
      public static extern void PlatformCancelDownloadingFile(uint id);
      
      /// <summary>
      /// The length out-parameter gives how many ids the returned pointer refers to.
      /// </summary>
      [DllImport("__Internal")]
      public static extern IntPtr PlatformGetCurrentDownloadIDs(out uint length, string url, string path);
      
      [DllImport("__Internal")]
      public static extern bool PlatformRemoveDownloadRecord(uint id);     
      #endregion
    }
  }    
}
