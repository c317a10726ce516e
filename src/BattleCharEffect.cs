using UnityEngine;

public abstract class BattleCharEffect : MonoBehaviour
{
	public abstract void PrepareEffect();

	public abstract void ShowEffect(int effectIndex);

	public abstract void Show(bool show);

	public abstract void ShowStartEffect(bool show);

	public abstract void ShowSpecialEndEffect(int effectIndex);

	public abstract void LockLocation(bool lockMe);

	public virtual void ResetLocation(Vector3 location)
	{
	}

	// Use this for initialization
	private void Start()
	{
	}

	// Update is called once per frame
	private void Update()
	{
	}
}
