/*
 * Cover-flow subclass of CircleCoverFlow that overrides Initialize, Clear and LoadImages. It keeps
 * materials, an item list, a timer, an index and speed settings of its own. OnCoverFlowed is not
 * overridden, so the base version runs.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIGachaCoverFlow : CircleCoverFlow
{
	public Shader _transparentShader;

	public Material _fadeMaterial;

	private List<Material> _materials;

	private List<ItemData> _itemList;

	private float _timer;

	private int _curIndex;

	/// <summary>
	/// Private int default of 5, separate from the base class's private float angleSpeed.
	/// </summary>
	private int _speed = 5;

	private bool _moveFlag;

	public float _speedTime;

	/// <summary>
	/// Set-only: callers supply the ItemData list but cannot read it back.
	/// </summary>
	public List<ItemData> MyItemList
	{
		set
		{
		}
	}

	public void Begin(bool fade)
	{
	}

	public override void Initialize()
	{
	}

	public override void Clear()
	{
	}

	protected override void LoadImages()
	{
	}

	public void Update()
	{
	}
}
