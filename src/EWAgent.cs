/// <summary>
/// Implementers are handed their owning EWObject through Init.
/// </summary>
public interface EWAgent
{
    void Init(EWObject owner);
}
