using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the character part objects whose materials the light binder updates.
/// </summary>
public class CharPartSet
{
	public static CharPartSet Instance = new CharPartSet();

	private List<GameObject> _materialLibrary = new List<GameObject>();

	public List<GameObject> GetMaterialLibrary()
	{
		return _materialLibrary;
	}
}
