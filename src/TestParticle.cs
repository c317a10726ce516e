using UnityEngine;
public class TestParticle : MonoBehaviour
{
	public GameObject _particleTemplate;

	void OnGUI(){
		
	}
	
	// Use this for initialization
	void Start ()
	{	
	}	
	
	// Update is called once per frame
	void Update ()
	{		
	}
}
