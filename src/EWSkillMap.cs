/*
 * Serializable wrappers that keep arrays of active and passive skill configurations as one field
 * each.
 */
using UnityEngine;

[System.Serializable]
public class EWSkillMap : System.Object
{
    public EWSkillConfig[] _skillConfigs;
}

[System.Serializable]
public class EWPassiveSkillMap : System.Object
{
    public EWPassiveSkillConfig[] _skillConfigs;
}
