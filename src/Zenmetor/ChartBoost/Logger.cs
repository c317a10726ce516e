/*
 * The ChartBoost namespace's logger, declared by deriving LoggerSingleton with itself as the type
 * argument.
 */
namespace Zenmetor.ChartBoost
{
    public class Logger : LoggerSingleton<Logger>
    {
    }
}
