/*
 * An empty reward class in the PlayHaven namespace, with no members.
 */
namespace PlayHaven
{
    public class Reward
    {
    }
}
