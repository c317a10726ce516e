/*
 * Mage login effect: UpdateEffect shows the effect and activates the fire particles only for
 * values above zero, e.g. 0.5 on, 0 off, while ShowEffect1 leaves one hand effect active.
 */
using UnityEngine;

public partial class LoginMageEffect : LoginCharEffect
{
	public ParticleSystem[] _fireParticles;

	public override void UpdateEffect(float effect)
	{
		ShowEffect();
		foreach (var particle in _fireParticles)
		{
			particle.gameObject.SetActive(effect > 0.0f);
		}
	}

	public override void ShowEffect()
	{
		Show(true);
	}

	public override void ShowEffect1()
	{
		// Each path must exist under this transform, since Find's result is used directly.
		this.transform.Find("BodyOrg_TD/hand_L/fx_warrior_ult_attack02_180").gameObject.SetActive(false);
		this.transform.Find("BodyOrg_TD/hand_L/fx_warrior_ult_attack02_190").gameObject.SetActive(false);
		this.transform.Find("BodyOrg_TD/hand_L/fx_warrior_ult_attack02_210").gameObject.SetActive(true);
		this.transform.Find("BodyOrg_TD/hand_L/fx_warrior_ult_attack02_220").gameObject.SetActive(false);
	}
}
