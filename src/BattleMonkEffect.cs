/*
 * Monk battle effects built from particle lists indexed by effect number: PrepareEffect hides the
 * persistent lists and zeroes the index, ShowEffect shows one pair, and Show toggles the current
 * pair only on a change. Born effects follow the current index; end effects use fixed codes.
 */
using UnityEngine;

public class BattleMonkEffect : BattleCharEffect
{
	public Animation _effectAnimation;
	public ParticleSystem[] _consistantEffectList;
	public ParticleSystem[] _consistantEffectList2;
	public ParticleSystem[] _bornEffectList;
	public ParticleSystem[] _destroyEffectList;
	public ParticleSystem[] _endEffectList0;
	public ParticleSystem[] _endEffectList1;

	public Renderer[] _commonRenderers;
	public ParticleSystem[] _commonParticles;

	/// <summary>
	/// Index reused by Show and ShowStartEffect; ShowEffect sets it, ResetEffect zeroes it.
	/// </summary>
	private int _currentIndex = 0;
	private bool _show;
	private Transform _thisTransform;

	#region Unity Callbacks

	// Use this for initialization
	private void Awake()
	{
	}

	private void Start()
	{
	}

	// Update is called once per frame
	private void Update()
	{
	}

	private void LateUpdate()
	{
	}

	#endregion

	private bool _lockMe;

	public override void PrepareEffect()
	{
		ResetEffect();

		// Clearing _show after hiding lets the next Show(true) pass the equality check.
		_show = false;
	}

	private void ResetEffect()
	{
		_currentIndex = 0;
		foreach (ParticleSystem particle in _consistantEffectList)
		{
			particle.gameObject.SetActive(false);
		}
		foreach (ParticleSystem particle in _consistantEffectList2)
		{
			particle.gameObject.SetActive(false);
		}
	}

	public override void ShowEffect(int effectIndex)
	{
		foreach (ParticleSystem particle in _consistantEffectList)
		{
			particle.gameObject.SetActive(false);
		}
		foreach (ParticleSystem particle in _consistantEffectList2)
		{
			particle.gameObject.SetActive(false);
		}
		// effectIndex must index both lists; only the second list's slot is checked for null.
		_consistantEffectList[effectIndex].gameObject.SetActive(true);

		if (_consistantEffectList2[effectIndex] != null)
		{
			_consistantEffectList2[effectIndex].gameObject.SetActive(true);
		}

		_currentIndex = effectIndex;
	}

	public override void Show(bool show)
	{
		// Repeated calls with the same value do nothing, e.g. Show(true) twice activates once.
		if (show == _show)
		{
			return;
		}
		_show = show;

		if (show == true)
		{
			ShowEffect(_currentIndex);
		}
		else
		{
			foreach (ParticleSystem particle in _consistantEffectList)
			{
				particle.gameObject.SetActive(false);
			}
			foreach (ParticleSystem particle in _consistantEffectList2)
			{
				particle.gameObject.SetActive(false);
			}
		}
	}

	public override void ShowStartEffect(bool show)
	{
		// Only the born effect at the current index is toggled; a null list or slot just logs.
		if (_bornEffectList != null && _bornEffectList[_currentIndex] != null)
		{
			_bornEffectList[_currentIndex].gameObject.SetActive(show);
		}
		else
		{
			Debug.Log("effect warning 1, current index : " + _currentIndex);
		}
	}

	public override void ShowSpecialEndEffect(int effectIndex)
	{
		// Only codes 20 and 21 act: 20 activates every particle in _endEffectList0, 21 those in
		// _endEffectList1.
		if (effectIndex == 20)
		{
			foreach (ParticleSystem particle in _endEffectList0)
			{
				particle.gameObject.SetActive(true);
			}
		}

		if (effectIndex == 21)
		{
			foreach (ParticleSystem particle in _endEffectList1)
			{
				particle.gameObject.SetActive(true);
			}
		}
	}

	public override void ResetLocation(Vector3 location)
	{
	}

	public override void LockLocation(bool lockMe)
	{
		_lockMe = lockMe;
	}
}
