/*
 * An empty logger class in the internal logging namespace.
 */
namespace Zenmetor.Logging.Internal
{
	public class Logger
	{
	}
}
