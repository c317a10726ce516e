/*
 * Tab switcher component. Each instance owns an array of tab GameObjects, a group name and a
 * default tab index. A static dictionary keyed by group name lets every TabButton that shares a
 * name find the others. Awake, Start, OnDestroy and the add and remove helpers are declared around
 * that shared registry.
 */
using System.Collections.Generic;
using UnityEngine;

public class TabButton : MonoBehaviour
{
	public GameObject[] _tabs;

	public string _group;

	public int _defaultTab;

	/// <summary>
	/// -1 is below every valid index into _tabs, so this field starts out not matching any tab.
	/// </summary>
	private int _selectTab = -1;

	private List<TabButton> _groupList;

	/// <summary>
	/// Static, so one dictionary is shared by all TabButton instances, across scenes, for the life
	/// of the app domain. It starts as null.
	/// </summary>
	private static Dictionary<string, List<TabButton>> _groups = null;

	private void Awake()
	{
	}

	private void OnDestroy()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void onSwitchTo(int tab)
	{
	}

	public void onSwitch()
	{
	}

	private void addToList()
	{
	}

	private void removeFromList()
	{
	}
}
