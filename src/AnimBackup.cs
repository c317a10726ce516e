/*
 * ScriptableObject asset storing an array of paired name and curve strings.
 */
using UnityEngine;

public class AnimBackup : ScriptableObject
{
	[System.Serializable]
	public class AnimBackupData
	{
		public string _name;
		public string _curve;
		public AnimBackupData()
		{

		}
	}

	public AnimBackup.AnimBackupData[] _data;
}
