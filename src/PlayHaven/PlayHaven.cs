/*
 * Defines callback signatures and enums for PlayHaven content requests. Most handlers receive the
 * integer id of the request they concern. The dismiss, error, purchase and reward handlers take
 * one further argument describing the outcome, while SimpleDismissHandler takes none.
 */
namespace PlayHaven
{
    public delegate void BadgeUpdateHandler(int requestId, string badge);
    public delegate void DidDisplayContentHandler(int requestId);
    public delegate void DismissHandler(int requestId, DismissType dismissType);
    public delegate void ErrorHandler(int requestId, Error error);
    public delegate void PurchasePresentedTriggerHandler(int requestId, Purchase purchase);
    public delegate void RequestCompletedHandler(int requestId);
    public delegate void RequestRegisteredHandler(int requestId);
    public delegate void RewardTriggerHandler(int requestId, Reward reward);
    public delegate void SimpleDismissHandler();
    public delegate void SuccessHandler(int requestId);
    public delegate void WillDisplayContentHandler(int requestId);

    /// <summary>
    /// Unknown is 0, the default value, and comes ahead of the four named causes of a dismissal.
    /// </summary>
    public enum DismissType
    {
        Unknown,
        PHPublisherContentUnitTriggeredDismiss,
        PHPublisherNativeCloseButtonTriggeredDismiss,
        PHPublisherApplicationBackgroundTriggeredDismiss,
        PHPublisherNoContentTriggeredDismiss
    }

    public enum PurchaseResolution
    {
        Buy,
        Cancel,
        Error
    }

    public enum RequestType
    {
        Open,
        Metadata,
        Content,
        Preload,
        CrossPromotionWidget
    }
}
