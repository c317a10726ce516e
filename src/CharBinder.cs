using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the character objects whose materials follow the main light.
/// </summary>
public class CharBinder
{
	public static CharBinder Instance = new CharBinder();

	public List<GameObject> _materialLibrary = new List<GameObject>();
}
