/*
 * Serializable tutorial level records, each with an _id, a _preId, start and finish id strings for
 * mage, warrior and monk, two times and a once-only flag.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class TutorialLevel
{
	public string _id;
	public string _preId;
	public string _startIds_mage;
	public string _startIds_warrior;
	public string _startIds_monk;
	public string _finishIds_mage;
	public string _finishIds_warrior;
	public string _finishIds_monk;
	public float _start_time;
	public float _finish_time;
	public bool _only_once;
}

public class TutorialLevelList : ScriptableObject
{
	public List<TutorialLevel> _dataList;
}
