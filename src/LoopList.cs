/*
 * Scrolling item list that is built from _itemPrefab, with cell size, padding, visible count and
 * loop settings set in the Inspector. Callers pass the number of data entries through init or the
 * set-only DataLength. They drive motion through scroll, scrollTo, increaseSpeed and stopAutoRoll.
 * Two public delegate fields report index changes and the end of a scrollTo.
 */
using System.Collections.Generic;
using UnityEngine;

public class LoopList : MonoBehaviour
{
	/// <summary>
	/// Signature for _indexChangeCallback. Any method taking one int can be assigned, for example
	/// UIGachaHandler.OnFillData.
	/// </summary>
	public delegate void OnIndexChange(int index);

	/// <summary>
	/// Signature for _scrollToCallback. It takes no arguments and returns nothing.
	/// </summary>
	public delegate void OnStopScrollTo();

	public GameObject _itemPrefab;

	public float _cellSize = 1f;

	public float _padding;

	/// <summary>
	/// Five is only the default count for a fresh component. The Inspector value takes precedence.
	/// </summary>
	public int _count = 5;

	public BoxCollider _collider;

	public bool _isVercital;

	public float _endOffset;

	public bool _isLoop = true;

	public float _reduce = 1f;

	private List<GameObject> _items;

	private int _dataLength;

	private float _offset;

	private float _size;

	private int _dataIndex;

	private bool _isPressing;

	private Transform _trans;

	private float _speed;

	private bool _isAutoRoll;

	private bool _isRollToIndex;

	private int _targetIndex;

	private float _maxSpeed;

	public OnStopScrollTo _scrollToCallback;

	public OnIndexChange _indexChangeCallback;

	/// <summary>
	/// Set-only property, so other scripts can write the data length but cannot read it back.
	/// </summary>
	public int DataLength
	{
		set
		{
		}
	}

	private void Awake()
	{
	}

	private void Start()
	{
	}

	public void init(int dataLength)
	{
	}

	private void move(float offset)
	{
	}

	/// <summary>
	/// The two move overloads differ only by the bool. A call with one float argument binds to the
	/// single-parameter version.
	/// </summary>
	private void move(float offset, bool isScrollTo)
	{
	}

	private void translate(float offset)
	{
	}

	private void moveUp()
	{
	}

	private void moveDown()
	{
	}

	private void moveLeft()
	{
	}

	private void moveRight()
	{
	}

	private void Update()
	{
	}

	public void OnPress()
	{
	}

	public void OnRelease()
	{
	}

	public void enableTouch(bool isEnable)
	{
	}

	public void scroll(float speed)
	{
	}

	public void stopAutoRoll()
	{
	}

	/// <summary>
	/// maxSpeed is a float passed in by the caller. UIGachaHandler keeps its own _maxScrollSpeed
	/// field of the same type for this purpose.
	/// </summary>
	public void scrollTo(int index, float maxSpeed)
	{
	}

	public void increaseSpeed(float speed)
	{
	}
}
