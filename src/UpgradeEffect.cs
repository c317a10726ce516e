/*
 * Base component with an empty virtual SetGrade for subclasses to override.
 */
using UnityEngine;

public class UpgradeEffect : MonoBehaviour
{
    public virtual void SetGrade(int grade)
    {
    }
}
