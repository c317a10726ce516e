/*
 * Holds an Animation, a clip name, an event receiver with a method name, and an NGUI
 * ActiveAnimation.OnFinished delegate. Play is public.
 */
using UnityEngine;

public class AnimationPlayer : MonoBehaviour
{
	public enum BubbleType
	{
		BitmapFont,
		DynamicFont
	}

	/// <summary>
	/// The enum field defaults to BitmapFont, the first member with value 0, unless it is set in
	/// the Inspector.
	/// </summary>
	public AnimationPlayer.BubbleType _type;

	public Animation _target;

	public string _clipName;

	public GameObject eventReceiver;

	public string callWhenFinished;

	public ActiveAnimation.OnFinished onFinished;

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void Play()
	{
	}
}
