/*
 * Errors for an ad that has not been cached yet and so has nothing to show. Both concrete types
 * derive from NotCachedException, so a single catch of the base type handles either case.
 */
namespace Zenmetor.ChartBoost
{
    using System;

    public class NotCachedException : Exception
    {
        public NotCachedException()
        {
        }

        public NotCachedException(string message)
            : base(message)
        {
        }
    }

    public class InterstitialNotCachedException : NotCachedException
    {
        /// <summary>
        /// The location string is formatted into the message as given; string.Format writes a null
        /// location as an empty gap.
        /// </summary>
        public InterstitialNotCachedException(string location)
            : base(string.Format("The {0} Interstitial has not been cached, nothing to show", location))
        {
        }
    }

    public class MoreAppsNotCachedException : NotCachedException
    {
        public MoreAppsNotCachedException()
            : base("The More Apps page has not been cached, nothing to show")
        {
        }
    }
}
