/*
 * Records the index of the loaded level and the number of levels in the build, and creates an
 * FPSMemChecker instance when the component wakes.
 */
using UnityEngine;

//##if dev
public class FPSMemDataBase : FPSMemDataAbstract
{
    protected override void Fill(FPSMemRecord record)
    {
        record.Add("Level", Application.loadedLevel);
        record.Add("Level Count", Application.levelCount);
    }

    #region Private Data

    private FPSMemChecker _memChecker = null;

    #endregion

    #region MonoBehaviour Methods

    private void Awake()
    {
        _memChecker = ScriptableObject.CreateInstance<FPSMemChecker>();
    }

    #endregion
}
//##endif
