/*
 * Plain data class rather than a MonoBehaviour, so it is created with new and not attached to
 * objects. Unset ints are 0, bools are false and references are null.
 */
using UnityEngine;

public class GachaItemShowData
{
	public ItemData _item;

	public int _max;

	public int _compareScore;

	public int _compareMax;

	public Texture2D _tex;

	public bool _isQuestion;

	public bool _isHit;
}
