/*
 * Base MonoBehaviour for a circular cover flow. It keeps the photo list, its count and the current
 * index as protected state for subclasses, and exposes the arc settings (radiu, angle,
 * angleOffset, time) as public Inspector fields. Initialize, Clear, OnCoverFlowed and LoadImages
 * are the virtual hooks that subclasses replace.
 */
using System.Collections.Generic;
using UnityEngine;

public class CircleCoverFlow : MonoBehaviour
{
	public delegate void OnCoverChanged(int index);

	protected List<GameObject> photos;

	protected int photosCount;

	protected int currentIndex;

	/// <summary>
	/// Public delegate field, so any script can assign it or chain handlers with +=. It holds null
	/// until something is assigned.
	/// </summary>
	public CircleCoverFlow.OnCoverChanged _OnCoverChanged;

	public int radiu;

	/// <summary>
	/// The default of 180 applies only to a newly added component. A value saved in the Inspector
	/// overrides it.
	/// </summary>
	public int angle = 180;

	public int angleOffset;

	public float time = 1f;

	public bool tweenFlag;

	private float angleSpeed;

	private void Start()
	{
	}

	/// <summary>
	/// This is virtual, so a call through a CircleCoverFlow reference runs a subclass override such
	/// as UIGachaCoverFlow.Initialize.
	/// </summary>
	public virtual void Initialize()
	{
	}

	public virtual void Clear()
	{
	}

	protected virtual void OnCoverFlowed(int index)
	{
	}

	protected virtual void LoadImages()
	{
	}

	public void MoveSlider(int id)
	{
	}

	public void OnSliderChange(float value)
	{
	}

	public void FlowCover(int delta)
	{
	}
}
