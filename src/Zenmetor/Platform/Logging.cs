/*
 * Sends text to the platform console through a native function that is linked into the app.
 */
namespace Zenmetor.Platform
{
  using global::System.Runtime.InteropServices;

  /// <summary>
  /// This static class is for sending log messages to the platform's console.
  /// </summary>
  public static class Logging
  {
    /// <summary>
    /// This function logs a message to the console with the given text.
    /// </summary>
    public static void LogToConsole(string text)
    {
    }
        
    /// <summary>
    /// The "__Internal" library name binds this to a symbol linked statically into the app binary,
    /// as iOS builds need.
    /// </summary>
    [DllImport("__Internal")]
    private static extern void PlatformLogToConsole(string text);
  }
}
