/*
 * Base for components that add named values to a record through Collect.
 */
using UnityEngine;

//##if dev
public abstract class FPSMemDataAbstract : MonoBehaviour
{
    protected abstract void Fill(FPSMemRecord record);
    public void Collect(FPSMemRecord record) { Fill(record); }
}
//##endif
