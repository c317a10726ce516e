/*
 * Plain data holders for event stages: each stage carries its monsters, rewards, a recommended GS
 * value, a UI list item, and completion and unlock flags.
 */
using UnityEngine;
public class EventStage{
	public string stageName;
	public MonsterInfo[] monsterInfo;
	public RewardInfo[] rewardInfo;
	public int recommendedGS;
	public UIEventScrollListItem uiItem;
	public bool isCompleted;
	public bool isUnlocked;
}
public class MonsterInfo{
	public string monsterIconPath;
	public bool isRare;
}
public class RewardInfo{
	public string rewardItemId;
	public string rewardIconPath;
	public string rewardNameIds;
	public int rewardAmount;
	public int rareLevel; //1 = normal; 2 = rare; 3 = epic;
}
