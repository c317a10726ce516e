/*
 * Drag cursor with a single static instance, so static methods can reach it from anywhere. Awake
 * registers the instance and OnDestroy clears it. Every static member checks for null first, so
 * calls made before Awake or after destruction do nothing. Clear works by calling Set with a null
 * texture.
 */
using UnityEngine;

/// <summary>
/// This script makes it possible to drag and drop items between containers, where there is no physical object being dragged.
/// </summary>

public class UIDragCursor : MonoBehaviour
{
	/// <summary>
	/// Last instance to run Awake wins; destroying any instance clears it.
	/// </summary>
	static UIDragCursor mInstance;

	public Camera uiCamera;
	/// <summary>
	/// Has no effect while no instance exists.
	/// </summary>
	public static bool UpdatePosition { set { if (mInstance != null) mInstance.mUpdatePosition = value; } }

	Transform mTrans;
	/// <summary>
	/// Off by default; only turned on through the static UpdatePosition setter.
	/// </summary>
	bool mUpdatePosition = false;
	UITexture mUITexture;

	void Awake () { mInstance = this; }
	void OnDestroy () { mInstance = null; }

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	/// <summary>
	/// Clear the dragged object.
	/// </summary>
	public static void Clear () { if (mInstance != null) Set((Texture)null); }
	
	/// <summary>
	/// Set the dragged object.
	/// </summary>
	public static void Set (Texture tex)
	{
	}
	
	/// <summary>
	/// Set the skill icon of dragged item.
	/// </summary>
	public static void Set (string skillIcon)
	{
	}
}
