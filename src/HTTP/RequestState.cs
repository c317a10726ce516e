/*
 * Lists request stages in order: Waiting 0, Reading 1, Done 2.
 */
namespace HTTP
{
    public enum RequestState
    {
        Waiting,
        Reading,
        Done
    }
}
