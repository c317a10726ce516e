/*
 * Serializable town tutorial records with _id, _preId, level, tip id string, and open and
 * once-only flags, kept in a ScriptableObject list.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class TutorialTown
{
	public string _id;
	public string _preId;
	public string _level;
	public string _tipIds;
	public bool _isOpen;
	public bool _only_once;
}

public class TutorialTownList : ScriptableObject
{
	public List<TutorialTown> _dataList;
}
