/*
 * Destroys its whole GameObject as soon as the component awakes.
 */
using UnityEngine;

public class KillItselfOnAwake : MonoBehaviour
{
	public KillItselfOnAwake()
	{
		
	}

	private void Awake()
	{
		Destroy( gameObject );
	}
}
