/*
 * Pet equipment that stores a pet path string. It has a private GameObject slot and a SetInstance
 * method that receives a GameObject.
 */
using UnityEngine;

public class EWPet : EWEquipmentsBase
{
    public string _petPath;
    private GameObject _instance;

    public void SetInstance(GameObject go)
    {
	}

    private void OnDestroy()
    {
    }
}
