/*
 * Base builder whose equipment material update is an empty virtual for subclasses.
 */
using UnityEngine;

public class MaterialBuilder : MonoBehaviour
{
	public virtual void UpdateMaterialOfEquipment(MaterialInst inst, Renderer[] equipments, string[] avatarPartNames,
																								Texture2D source, Texture2D normal, Color blendColor,
																								CharacterGraphicsQuality quality)
	{
	}
}
