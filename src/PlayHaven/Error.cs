/*
 * An empty error class in the PlayHaven namespace, with no members.
 */
namespace PlayHaven
{
    public class Error
    {
    }
}
