/*
 * Component holding an enemy type and three flags, two on by default.
 */
using UnityEngine;

public class EnemySpot : MonoBehaviour {
	public BornPoint.EnemyType _enemyType;
	public bool needHPBar = true;
	public bool needDeathCameraEffect = true;
	public bool needCameraLock = false;

}
