/*
 * Holds string arrays of icon and consumable background sprite names. It also keeps a private
 * static instance and a public static _colorSprites array.
 */
using UnityEngine;

public class UIGlobalSettings : MonoBehaviour
{
	public string[] _iconBackground;

	public string[] _consumableBgSprites;

	private static UIGlobalSettings _instance;

	/// <summary>
	/// Public and static, so every script reads and writes the same array. It is null until
	/// assigned.
	/// </summary>
	public static string[] _colorSprites = null;

	private void OnDestroy()
	{
	}

	private void Awake()
	{
	}

	private void Start()
	{
	}
}
