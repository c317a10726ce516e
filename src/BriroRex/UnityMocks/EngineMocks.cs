/*
 * Declares a platform enumeration and a set of delegate types. Their signatures fit string-keyed
 * preference storage, a float power function and URL escaping, so callers can hold these
 * operations as assignable function values.
 */
using System;

using UInt16 = System.UInt16;
using Text = System.Text;

namespace BriroRex.UnityMocks {

    /// <summary>
    /// Unity Engine Enum - http://docs.unity3d.com/ScriptReference/RuntimePlatform.html
    /// </summary>
    public enum RuntimePlatform {
        /// <summary>
        /// Members are numbered by position from OSXEditor = 0, so an integer maps to the same
        /// platform only while this order is kept.
        /// </summary>
        OSXEditor,
        OSXPlayer,
        WindowsPlayer,
        OSXWebPlayer,
        OSXDashboardPlayer,
        WindowsWebPlayer,
        WiiPlayer,
        WindowsEditor,
        IPhonePlayer,
        XBOX360,
        PS3,
        Android,
        NaCl,
        FlashPlayer,
        WP8Player
    }
    
    public delegate float MathfPowDelegate(Single f, Single p);
    public delegate void PlayerPrefsDeleteKeyDelegate(String key);
    public delegate String PlayerPrefsGetStringDelegate(String key);
    public delegate String PlayerPrefsGetStringWithDefaultDelegate(String key, String defaultValue);
    public delegate bool PlayerPrefsHasKeyDelegate(String key);
    public delegate void PlayerPrefsSaveDelegate();
    public delegate void PlayerPrefsSetStringDelegate(String key, String value);

    public delegate String WWWEscapeUrlDelegate(string s);
}
