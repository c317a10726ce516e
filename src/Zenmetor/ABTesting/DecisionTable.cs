/*
 * An A/B testing class that declares no fields or methods.
 */
namespace Zenmetor.ABTesting
{
	public class DecisionTable
	{
	}
}
