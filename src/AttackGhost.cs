/*
 * AttackNormal variant with hide and show times and a private step counter. It exposes public Hide
 * and Show beside its attack state overrides.
 */
using UnityEngine;



public class AttackGhost : AttackNormal
{    
    public float _hideTime;
    public float _showTime;

    private int _step;

    public void Hide()
    {
    }

    public void Show()
    {
    }

    #region state operations
    public override void AttackEnter()
    {
    }
    public override void AttackEnd()
    {
    }

    public override void AttackQuit()
    {
    }

    public override void AttackUpdate()
    {
    }
    #endregion

}
