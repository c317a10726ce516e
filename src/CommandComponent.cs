/// <summary>
/// HandleCommand takes the EWCommand by ref, so implementers can change the caller's variable.
/// </summary>
public interface CommandComponent
{
    bool HandleCommand(ref EWCommand ewd);
}
