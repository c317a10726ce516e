/*
 * PvP energy display. It has time and value labels, an add-button GameObject from the Inspector
 * and a private UIImageButton field.
 */
using UnityEngine;

public class UIEnergyBarPvP : MonoBehaviour
{
	public UILabel _energyTime;

	public UILabel _energyValue;

	public GameObject _energyAddButton;

	/// <summary>
	/// A separate field from the public _energyAddButton GameObject.
	/// </summary>
	private UIImageButton _addButton;

	private void Awake()
	{
	}

	private void Update()
	{
	}

	private void UpdatePvPEnergy()
	{
	}

	public void OnAddPvPEnergy()
	{
	}
}
