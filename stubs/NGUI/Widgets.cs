// Stand-in for the NGUI widget library (2.x API): widgets keep their properties (text, sprite name,
// texture, slider value, enabled and active state) and draw nothing.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
	public string spriteName;
}

public class UITexture : UIWidget
{
	public Texture mainTexture;
}

public class UISlider : MonoBehaviour
{
	public float sliderValue;
}

public class UIButton : MonoBehaviour { }
public class UIImageButton : MonoBehaviour { }
public class UIButtonMessage : MonoBehaviour { }
public class UIGrid : MonoBehaviour { }
public class UIPanel : MonoBehaviour { }
public class UIInput : MonoBehaviour { }
public class UIStretch : MonoBehaviour { }
public class UILocalize : MonoBehaviour { }
public class UIDraggablePanel : MonoBehaviour { }
public class SpringPanel : MonoBehaviour { }
public class IgnoreTimeScale : MonoBehaviour { }
public class UITweener : IgnoreTimeScale { }
public class TweenAlpha : UITweener { }
public class TweenPosition : UITweener { }
public class TweenScale : UITweener { }

public class ActiveAnimation : IgnoreTimeScale
{
	public delegate void OnFinished(ActiveAnimation anim);
}

public static class UICamera
{
	public static Vector2 lastTouchPosition;
	public static Camera mainCamera;
}

/// <summary>The text of the current language by key; a key with no text gives the key itself.</summary>
public class Localization
{
	static Localization _instance;
	public static Localization instance { get { return _instance ?? (_instance = new Localization()); } }

	public readonly Dictionary<string, string> values = new Dictionary<string, string>();

	public string Get(string key)
	{
		string value;
		return key != null && values.TryGetValue(key, out value) ? value : key;
	}
}
