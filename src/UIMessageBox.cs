/*
 * Dialog component holding caption, text and input widgets. It keeps one of two callback kinds:
 * button-only or button plus entered text. Each SetParams overload stores one of them. OnClickOK,
 * OnClickCancel, OnClickYes, OnClickNo, OnInputOK and OnInputCancel are the button handlers. Clean
 * is a private helper.
 */
using UnityEngine;

public class UIMessageBox : MonoBehaviour
{
	public delegate void OnClickCallback(ID_BUTTON buttonID);

	public delegate void OnInputCallback(ID_BUTTON buttonID, string inputText);

	/// <summary>
	/// Compile-time constant of 12, written next to the _input field.
	/// </summary>
	private const int MAX_NAME_LENGTH = 12;

	private OnClickCallback _buttonClicked;

	private OnInputCallback _inputClicked;

	public UIStretch _bgStretch;

	public UILabel _caption;

	public UILabel _text;

	public UIInput _input;

	private void Start()
	{
	}

	/// <summary>
	/// beCenter is optional and is true when omitted. A call with text, caption and a button-only
	/// callback lands here.
	/// </summary>
	public void SetParams(string text, string caption, OnClickCallback callback, bool beCenter = true)
	{
	}

	/// <summary>
	/// Overload resolution picks this version when the callback is an OnInputCallback. A lambda
	/// with two parameters, the ID_BUTTON and the string, selects it.
	/// </summary>
	public void SetParams(string text, string caption, OnInputCallback callback)
	{
	}

	private void Clean()
	{
	}

	private void OnClickOK()
	{
	}

	private void OnClickCancel()
	{
	}

	private void OnClickYes()
	{
	}

	private void OnClickNo()
	{
	}

	private void OnInputOK()
	{
	}

	private void OnInputCancel()
	{
	}
}
