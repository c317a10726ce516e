/// <summary>
/// Implementers receive success, error, or a logic error with an op string and code.
/// </summary>
public interface CGSCallback
{
    void OnCGSSuccess(CGSMessage msg);

    void OnCGSError(CGSMessage msg);

    void OnCGSLogicError(string opType, int errorCode);
}
