/*
 * Connects native suspend and memory-warning notifications to C# handlers.
 * PlatformSystemEventsInit takes one callback of each delegate type. Callback and
 * OnApplicationSuspend both pass a bool to _applicationSuspendHandler, and Callback2 and
 * OnReceivedMemoryWarning both invoke _receivedMemoryWarning. These private fields are separate
 * from the public events.
 */
using System;
using System.Runtime.InteropServices;

namespace Zenmetor.Platform
{
  public static class Events
  {

    /// <summary>
    /// Callback will invoke when application is asked to suspend.
    /// The callback provides a boolean value for indicate whether player can stope exiting level directly or not.
    /// 
    /// Treat it as true if you don't know what it mean.
    /// </summary>
    public static event Action<bool> onApplicationSuspend;

    /// <summary>
    /// Callback will invoke when system got memory warning.
    /// This maybe your last chance to save level progress.
    /// </summary>
    public static event Action onReceivedMemoryWarning;

    delegate void SuspendEventCallback(bool willBeResumed);

    delegate void WarningCallback();

    /// <summary>
    /// Both delegate instances passed here must stay referenced from managed code for as long as
    /// native code may call them.
    /// </summary>
    [DllImport("__Internal")]
    private static extern void PlatformSystemEventsInit(SuspendEventCallback callback, WarningCallback callback2);
    private static Action<bool> _applicationSuspendHandler;
    private static Action _receivedMemoryWarning;
    private static void Callback(bool suspendStatus)
    {
      // Reading the field once into a local keeps the null check and the call on the same
      // delegate, even if the field is reassigned in between.
      var handler = _applicationSuspendHandler;
      if (handler != null)
      {
        handler(suspendStatus);
      }
    }

    private static void Callback2()
    {
      var handler = _receivedMemoryWarning;
      if (handler != null)
      {
        handler();
      }
    }

    private static void OnApplicationSuspend(bool willBeResumed)
    {
      var handler = _applicationSuspendHandler;
      if (handler != null)
      {
        handler(willBeResumed);
      }
    }

    private static void OnReceivedMemoryWarning()
    {
      var handler = _receivedMemoryWarning;
      if (handler != null)
      {
        handler();
      }
    }
  }
}
