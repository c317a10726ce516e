using UnityEngine;

///<summary>
/// SoundClipList
/// GameData 
///</summary>
public class SoundClipList : ScriptableObject
{
	public SoundClip[]_soundList;
};
