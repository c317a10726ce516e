//##if dev
public class FPSMemStoreConsole : FPSMemStoreAbstract
{
    /// <summary>
    /// Writes each record to the Unity console as one line, using FPSMemRecord.ToString.
    /// </summary>
    public override void Store(FPSMemRecord[] records)
    {
        foreach (var record in records) Log(record);
    }

    private void Log(FPSMemRecord record) { UnityEngine.Debug.Log(record); }
}
//##endif
