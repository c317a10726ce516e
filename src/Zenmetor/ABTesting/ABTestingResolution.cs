/*
 * An empty class in the A/B testing namespace, with no data.
 */
namespace Zenmetor.ABTesting
{
	public class ABTestingResolution
	{
	}
}
