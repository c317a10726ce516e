/*
 * A cache request for the More Apps page, usable wherever an ICacheRequest is expected.
 */
namespace Zenmetor.ChartBoost.Utils
{
    public class MoreAppsCacheRequest : ICacheRequest
    {
        #region ICacheRequest implementation
        public string DebugDescription()
        {
            return "MoreApps";
        }
        #endregion
    }
}
