/*
 * A callback receiving one platform message as an untyped object.
 */
namespace zenmetor.Gluon
{
	public delegate void PlatformMessageDelegate(object message);
}
