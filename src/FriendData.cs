/*
 * Stores a friend's name, a GS list and tower position data.
 */
using UnityEngine;
using System.Collections;

public class FriendData {	
	public string friendName;
	public ArrayList GSList;
	public Hashtable towerFarestPosition;
	public int towerFarsetPositionForSelectedTower;
}
