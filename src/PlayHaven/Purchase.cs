/*
 * An empty purchase class in the PlayHaven namespace, with no members.
 */
namespace PlayHaven
{
    public class Purchase
    {
    }
}
