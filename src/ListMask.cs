/*
 * Holds a LoopList and a BoxCollider that are assigned in the Inspector. It also declares Unity's
 * Start and Update and parameterless OnPress and OnRelease handlers.
 */
using UnityEngine;

public class ListMask : MonoBehaviour
{
	public LoopList _list;

	public BoxCollider _collider;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnPress()
	{
	}

	private void OnRelease()
	{
	}
}
