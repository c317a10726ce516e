/*
 * A scene component holding only an EnemyType enum with no members.
 */
using UnityEngine;

public class BornPoint : MonoBehaviour
{
	public enum EnemyType
	{
	}
}
