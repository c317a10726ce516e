/*
 * Two UILabels and a sprite object set in the Inspector, together with Unity's Start and Update.
 */
using UnityEngine;

public class BubbleEffect : MonoBehaviour
{
	public UILabel _text;

	public UILabel _text2;

	public GameObject _sprite;

	private void Start()
	{
	}

	private void Update()
	{
	}
}
