/*
 * An outer class that nests an empty Impl component attachable to GameObjects.
 */
namespace Zenmetor.DynamicContentPipeline
{
	public class DynamicContent
	{
		public class Impl : UnityEngine.MonoBehaviour
		{
		}
	}
}
