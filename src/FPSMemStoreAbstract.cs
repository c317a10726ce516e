//##if dev
public abstract class FPSMemStoreAbstract : UnityEngine.MonoBehaviour
{
    public abstract void Store(FPSMemRecord[] records);
}
//##endif
