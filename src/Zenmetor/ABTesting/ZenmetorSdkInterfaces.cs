/*
 * Declares the small contracts the SDK layers share: A/B test resolution, cancellable async
 * operations that expose an enumerator, main-thread dispatch, video ad provider lifecycles and
 * events, stream serialization and rule-based value resolution. Each namespace holds one concern.
 * NativeAPI is the only part that binds to native code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Zenmetor.ABTesting
{
    public interface IABTestingResolver
    {
        ABTestingResolution Resolve();
    }
}

namespace Zenmetor.AsyncOperations
{
    /// <summary>
    /// GetEnumerator returns an IEnumerator, the same shape ICoroutineStarter.StartCoroutine
    /// accepts. isFinished and exception report how the operation ended.
    /// </summary>
    public interface IAsyncOperation
    {
        bool isFinished { get; }
        void Cancel();
        IEnumerator GetEnumerator();
        Exception exception { get; }
    }

    public interface IAsyncAction<OperationProgress> : IAsyncOperation
    {
        OperationProgress progress { get; }
    }

    public interface IAsyncFunc<OperationResult> : IAsyncOperation
    {
        OperationResult result { get; }
    }

    /// <summary>
    /// This two-parameter form carries both a progress value and a result, joining the members of
    /// IAsyncAction and the single-parameter IAsyncFunc.
    /// </summary>
    public interface IAsyncFunc<OperationProgress, OperationResult> : IAsyncOperation
    {
        OperationProgress progress { get; }
        OperationResult result { get; }
    }

    public interface IMainThreadCallbackPump
    {
        void CallOnMainThread(Action callback);
    }
}

namespace Zenmetor.AsyncOperations.Coroutines
{
    public interface ICoroutineStarter
    {
        object StartCoroutine(IEnumerator enumerator);
    }
}

namespace Zenmetor.ChartBoost
{
    public enum Error
    {
        Internal,
        InternetUnavailable,
        TooManyConnections,
        WrongOrientation,
        FirstSessionInterstitialsDisabled,
        NetworkFailure,
        NoAdFound,
        SessionNotStarted,
        AgeGateFailure,
        UserCancellation
    }
}

namespace Zenmetor.ChartBoost.Utils
{
    public interface ICacheRequest
    {
        string DebugDescription();
    }
}

namespace Zenmetor.Diagnostics.Internal
{
    public static class NativeAPI
    {
        /// <summary>
        /// The __Internal import name makes the runtime resolve the entry point from code linked
        /// into the app itself rather than from a separate library.
        /// </summary>
        private const string __importName = "__Internal";

        [System.Runtime.InteropServices.DllImport(__importName, EntryPoint = "Zenmetor_Diagnostics_Abort")]
        public static extern void Zenmetor_Diagnostics_Abort();
    }
}

namespace Zenmetor.PushNotifications.Routining
{
    public interface IMonoBehaviourProvider
    {
        UnityEngine.MonoBehaviour monoBehaviour { get; }
        void Release();
    }
}

namespace Zenmetor.RuntimeDataProtection.Internal
{
    internal static class StaticData
    {
        private static Random random;
    }
}

namespace Zenmetor.RuntimeDataProtection.Serialization
{
    public interface ISerializer
    {
        void Serialize(Stream stream, object obj);
    }
}

namespace Zenmetor.VideoAds
{
    public interface IProvider
    {
        Zenmetor.VideoAds.Providers.IProviderImpl Init();
    }
}

namespace Zenmetor.VideoAds.Providers
{
    /// <summary>
    /// Providers raise started, finished and reward events. GetExpectedReward and onReward both
    /// express the reward amount as uint, and isAvailable is read-only.
    /// </summary>
    public interface IProviderImpl
    {
        event Action onStarted;
        event Action onFinished;
        event Action<uint> onReward;

        void Activate();
        void Deactivate();
        void Show();
        bool isAvailable { get; }
        uint GetExpectedReward();
        string debugInfo { get; }
    }
}

namespace Zenmetor.XMLResolver
{
    public interface IXMLResolver
    {
        IDictionary<string, object> Resolve(IDictionary<string, object> inputValues, string rules);
    }
}
