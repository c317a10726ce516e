//##if dev
using UnityEngine;

public class FpsCounter : MonoBehaviour
{
    public Mode mode;
    public TextAnchor align = TextAnchor.UpperLeft;
    public float updateInterval = 0.5f;
    public int padding = 10;
    public bool showFrameTime = true;
    public bool showFullFpsInfo = false;
    public string numbersFormat = "#####.000";
    public float blockScale = 0.075f;
    public bool showDebugInfo;
    public float debugInfoOffsetX;
    public float debugInfoOffsetY;

    public delegate string DebugInfoProc();
    private DebugInfoProc _debugInfo;
    /// <summary>
    /// The property has only a setter, so the delegate is stored in _debugInfo and can't be read
    /// back through it.
    /// </summary>
    public DebugInfoProc debugInfo { set { _debugInfo = value; } }

    public enum Mode
    {
        Block,
        Text,
    }

    /// <summary>
    /// Unity calls Reset in the editor when the component is added or reset, and this body leaves
    /// every field as it is.
    /// </summary>
    public void Reset()
    {
    }
}
//##endif
