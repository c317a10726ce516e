/*
 * Defender-side counterpart to AttackInfo, holding raw defense stats and a separate array of ratio
 * values.
 */
using UnityEngine;

public class DefenseInfo
{ 
    //0:防守方各属性.
    public float[] _defensePoints;
    //1:防守方比例类数值.千分制
    public float[] _defensePercents;
}
