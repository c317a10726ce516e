/*
 * Component listed in the component menu, with Awake and OnDrawGizmos callbacks.
 */
using UnityEngine;

[AddComponentMenu("RALNOFENComponents/GizmoCollider")]
public class GizmoCollider : MonoBehaviour
{	
	public GizmoCollider()
	{
		
	}

	private void Awake ()
	{
	
	}

    private void OnDrawGizmos()
    {
		
    }

}
