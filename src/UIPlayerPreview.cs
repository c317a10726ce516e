/*
 * Preview of a playable character that builds a preview object for a given player class and fits
 * it with equipment.
 */
using UnityEngine;

public class UIPlayerPreview : MonoBehaviour {
	// Root GameObject of the Playable Character.
	public GameObject _root;
	public bool _self;
	
	private void Start() {}
	
	GameObject _previewModal;
	
	public void Initialize () {}
	
	/// <summary>
	/// Public entry point that takes a player class; the parameterless overload below is private.
	/// </summary>
	public void InitializePreview(int playerClass) {}
	
	private void InitializePreview() {
	}
	
	private void UpdateEquipments(GameObject previewModal) {}
	
	public void Clean () {}
}
