/*
 * An empty internal static class placed in a nested Zenmetor namespace.
 */
namespace Zenmetor.DynamicContentPipeline.Zenmetor
{
	internal static class Namespace
	{
	}
}
