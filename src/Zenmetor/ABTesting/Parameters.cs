/*
 * An empty A/B testing class; an instance holds nothing.
 */
namespace Zenmetor.ABTesting
{
	public class Parameters
	{
	}
}
