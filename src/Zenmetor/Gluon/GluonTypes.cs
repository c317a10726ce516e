/*
 * Defines the shared types of the Gluon backend client: states for authentication, login, Facebook
 * and calendar events; error types and how to react to them; document, credential and service
 * kinds; and server endpoints. Config holds protocol constants plus two mutable static fields,
 * edgeUri and edgeDistribtorUri, which any code can assign and read as process-wide state. Two
 * interfaces describe a Facebook login provider and a source of the Gluon instance.
 */
using System;

namespace zenmetor.Gluon
{
    public enum AuthenticationState
    {
        AUTHENTICATING,
        ALREADY_AUTHENTICATED,
        ERROR
    }

    public enum CalendarEventState
    {
        ACTIVE,
        CONSUMING,
        CONSUMED
    }

    public enum CatalogSort
    {
        NAME_ASC,
        NAME_DESC,
        PRICE_ASC,
        PRICE_DESC,
        CURRENCY_ASC,
        CURRENCY_DESC,
        CUSTOM_ASC,
        CUSTOM_DESC
    }

    public static class Config
    {
        /// <summary>
        /// C# copies const values into calling assemblies at compile time, so changing one here
        /// requires rebuilding those callers.
        /// </summary>
        public const int protocolVersion = 1;
        public const string clientSdkVersion = "2.0.4";
        /// <summary>
        /// Each edge server constant is a host-and-port string with no scheme, one per staged
        /// environment.
        /// </summary>
        public const string edgeUriStage1 = "edge-stage1.example:4024";
        public const string edgeUriStage2 = "edge-stage2.example:4024";
        public const string edgeUriPreProd = "203.0.113.10:4024";
        public const string edgeUriProd = "edge-prod.example:4024";
        public const string edgeDistribtorUriLocal = "lb.local.edge.example:8015/edgeServer";
        public const string edgeDistribtorUriStage1 = "lb.stage1.edge.example:8015/edgeServer";
        public const string edgeDistribtorUriStage2 = "lb.stage2.edge.example:8015/edgeServer";
        public const string edgeDistribtorUriPreProd = "lb-preprod.edge.example:8015/edgeServer";
        /// <summary>
        /// Unlike the full entries above, these hold only a short prefix. edgeDistribtorUriCommon
        /// is a suffix beginning with a dot that carries the port and path, so a prefix followed by
        /// that suffix has the same shape as the full entries.
        /// </summary>
        public const string edgeDistribtorUriDev = "lb.dev";
        public const string edgeDistribtorUriTest = "lb.test";
        public const string edgeDistribtorUriLoad = "lb.load";
        public const string edgeDistribtorUriCert = "lb.cert";
        public const string edgeDistribtorUriSub = "lb.sub";
        public const string edgeDistribtorUriProd = "lb.prod";
        public const string edgeDistribtorUriCommon = ".edge.example:8015/edgeServer";

        /// <summary>
        /// Unlike the constants, these static fields start as null and can be reassigned at run
        /// time. Every reader sees the most recent assignment.
        /// </summary>
        public static string edgeUri;
        public static string edgeDistribtorUri;
    }

    public enum DisconnectReason
    {
        ClientInitiated,
        ServerDisconnected,
        NetworkError,
        LogOut,
        Banned,
        ClientIdle,
        Unknown,
        UNINITIATED,
        ERROR
    }

    public enum DocumentOwnerType
    {
        PLAYER,
        GAME,
        GROUP,
        ADMINISTRATOR
    }

    /// <summary>
    /// Environments are numbered LOCAL = 0 through PROD = 9, so LOCAL is the value of an unset
    /// field.
    /// </summary>
    public enum Endpoint
    {
        LOCAL,
        STAGE1,
        STAGE2,
        PREPROD,
        DEV,
        TEST,
        LOAD,
        CERT,
        SUBMISSION,
        PROD,
        Default,
        Production,
        QA,
        Development,
        Custom1,
        Custom2,
        Custom3,
        TC
    }

    public enum EntityType
    {
        PLAYER,
        GROUP
    }

    public enum ErrorAction
    {
        DISCARD,
        HOLD_AND_RESEND,
        FIX_AND_RESEND
    }

    /// <summary>
    /// DUPLICATE_TRANSACTION is 0 and NO_ERROR sits near the end at 85. An unset ErrorType
    /// therefore reads as DUPLICATE_TRANSACTION, so zero cannot be taken to mean success.
    /// </summary>
    public enum ErrorType
    {
        DUPLICATE_TRANSACTION,
        DUPLICATE_TRANSACTION_FAILURE,
        DUPLICATE_TRANSACTION_SUCCESS,
        DUPLICATE_TRANSACTION_WAITING,
        UNKNOWN_ERROR,
        CANNOT_PROCESS_REQUEST,
        INVALID_REQUEST_MESSAGE,
        INVALID_GAMEID,
        INVALID_PLAYERID,
        INVALID_REQUEST_DEPRECATED,
        INVALID_REQUEST_PARAMETERS,
        INVALID_SESSION,
        SESSION_EXPIRED,
        USER_NOT_FOUND,
        PLAYER_ALREADY_EXISTS,
        PLAYER_NOT_FOUND,
        ACCOUNT_NAME_TAKEN,
        AUTHENTICATION_FAILURE,
        REGISTRATION_FAILURE,
        CREDENTIAL_NOT_FOUND,
        UNSUPPORTED_ACCOUNT_TYPE,
        CREATE_PLAYER_ERROR,
        RETIRE_PLAYER_ERROR,
        INVALID_MATCH_MAKER_NAME,
        CREDENTIAL_ALREADY_ATTACHED_TO_SAME_PLAYER,
        CREDENTIAL_ATTACHED_TO_DIFFERENT_PLAYER,
        RESOLVE_CONFLICT_ERROR,
        FACEBOOK_CREDENTIAL_VALIDATION_ERROR,
        CURRENT_NICKNAME_INVALID,
        PLAYER_ATTACHED_TO_DIFFERENT_CREDENTIAL,
        INVALID_EMAIL,
        INVALID_PASSWORD,
        NEED_NEW_PASSWORD,
        TEMPORARY_PASSWORD_EXPIRED,
        LOCK_EXISTS,
        GROUP_ALREADY_EXISTS,
        GROUP_DOES_NOT_EXIST,
        UNKNOWN_MAIL_RECEIPENT,
        INVALID_MAIL_ID,
        UNKNOWN_CHAT_RECEIPENT,
        PLAYER_MUTED,
        PLAYER_NOT_JOINED_ROOM,
        LEADERBOARD_SERVER_DOWN,
        LEADERBOARD_NO_DATA,
        MATCHMAKING_SERVER_DOWN,
        ALREADY_CONSUMED,
        RECEIPT_NOT_FOUND,
        BAD_PLAYER_ID,
        UNKNOWN_PRODUCT,
        NOT_VALID,
        DECODE_FAILED,
        BAD_BID,
        RETRIEVED_BID_MISMATCH,
        VERIFY_EXCEPTION,
        RETRIEVED_PLAYER_MISMATCH,
        INVALID_IAP_RECEIPT_VERIFICATION_URL,
        IAP_INVALID,
        IAP_GAME_MISMATCH,
        IAP_PLAYER_MISMATCH,
        IAP_DOES_NOT_EXIST,
        IAP_ALREADY_CONSUMED,
        IAP_CONSUME_FAILED,
        IAP_PARSE_FAILED,
        FILE_EXISTS,
        NON_UNIQUE,
        FILE_TRANSFER_ERROR,
        FILE_NOT_FOUND,
        QUEUE_FULL,
        ITEMS_NOT_AVAILABLE,
        URBAN_AIRSHIP_KEY_OR_SECRET_NOT_AVAILABLE,
        GLUID_DISABLED,
        EMPTY_EDGELB_RESPONSE,
        SERVER_MAINTENANCE,
        OUT_OF_SERVICE,
        UPDATE_REQUIRED,
        INVALID_REGION,
        UNKNOWN_EDGELB_RESPONSE,
        INVALID_PARAMETERS,
        TIMEOUT,
        CANCELLED,
        NOT_CONNECTED,
        ALREADY_LOGGED_IN,
        NOT_LOGGED_IN,
        EXCEPTION,
        SEND_ERROR,
        NO_ERROR,
        CGS_ERROR,
        NONE,
        REGISTER_FACEBOOK_FAIL_DEVICE_LOGIN,
        REGISTER_EMAIL_OTHER_ERROR
    }

    public enum ExistingDocumentMode
    {
        REPLACE,
        OVERWRITE,
        ABORT,
        IGNORE
    }

    public enum FacebookStatus
    {
        /// <summary>
        /// ERROR is 0, so a status that was never set reads as ERROR rather than NOT_STARTED.
        /// </summary>
        ERROR,
        NOT_STARTED,
        LOGGING_IN,
        COMPLETE
    }

    /// <summary>
    /// Login passes its outcome to the Action&lt;bool&gt; callback instead of returning it. The
    /// other members are read-only properties.
    /// </summary>
    public interface FacebookWrapper
    {
        void Login(Action<bool> onFacebookLoggedIn);
        void Logout();
        string auth { get; }
        string id { get; }
        string name { get; }
        FacebookStatus status { get; }
    }

    public interface GluonFactory
    {
        /// <summary>
        /// The property shares its name with its type, Gluon, which C# allows.
        /// </summary>
        Gluon Gluon { get; }
    }

    public enum GluonResponseStatus
    {
        /// <summary>
        /// SUCCESS is 0, so an unset status reads as success, unlike ErrorType, where zero is an
        /// error.
        /// </summary>
        SUCCESS,
        FAILURE
    }

    public enum JoinGroupRequestStatus
    {
        PENDING,
        ACCEPTED,
        REJECTED,
        ERROR
    }

    public enum LogLevel
    {
        /// <summary>
        /// Levels run from most to least verbose, DEBUG 0 to ERROR 3, so an integer comparison can
        /// pick a threshold.
        /// </summary>
        LOG_LEVEL_DEBUG,
        LOG_LEVEL_INFO,
        LOG_LEVEL_WARN,
        LOG_LEVEL_ERROR,
        Trace,
        Debug,
        Info,
        Warning,
        Warn = Warning,
        Error
    }

    public enum LoginState
    {
        LOGIN_IN_PROGRESS,
        ALREADY_LOGGED_IN,
        ERROR
    }

    public enum LoginType
    {
        /// <summary>
        /// NONE is last at 3, so an unset LoginType reads as DEVICE, not NONE.
        /// </summary>
        DEVICE,
        FACEBOOK,
        EMAIL,
        NONE
    }

    public enum PlayerCredentialType
    {
        LOCAL,
        EMAIL,
        TWITTER,
        FACEBOOK,
        NICKNAME
    }

    public enum PresenceType
    {
        ONLINE,
        OFFLINE,
        EITHER
    }

    public enum ReceiptState
    {
        RECEIVED,
        SENT,
        DENIED,
        ACCEPTED
    }

    public enum ServiceType
    {
        /// <summary>
        /// UNKNOWN is last at 10, so an unset ServiceType reads as BUS_SERVER rather than UNKNOWN.
        /// </summary>
        BUS_SERVER,
        EDGE_SERVER,
        CHAT_SERVICE,
        MAIL_SERVICE,
        GROUP_SERVICE,
        PLAYER_SERVICE,
        PLAYER_SERVICE_RDBMS,
        LEADERBOARD_SERVICE,
        METRICS_SERVICE,
        STORE_SERVICE,
        UNKNOWN
    }

    public enum TestUser
    {
        TESTUSER_1,
        TESTUSER_2,
        TESTUSER_3,
        TESTUSER_4
    }
}
