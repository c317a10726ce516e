/*
 * Namespaces of the SDK that the files import and that hold nothing the game uses.
 */
namespace zenmetor.Utility { internal static class Namespace { } }
namespace zenmetor.Utility.Reflection { internal static class Namespace { } }
namespace Zenmetor.Utility { internal static class Namespace { } }
namespace zenmetor.Utils.ZenmetorSoft { internal static class Namespace { } }
namespace zenmetor.Metrics { internal static class Namespace { } }
namespace zenmetor.Encryption { internal static class Namespace { } }
namespace Zenmetor.QualityAssuranceTools { internal static class Namespace { } }
namespace Zenmetor.Plugins.FileProtocol { internal static class Namespace { } }
namespace Zenmetor.Localization { internal static class Namespace { } }
namespace Zenmetor.TextWrapping { internal static class Namespace { } }
namespace Zenmetor.DownloadManager.PartialAssetBundles { internal static class Namespace { } }
namespace Zenmetor.AssetBundles.Resolvers { internal static class Namespace { } }
namespace Zenmetor.AssetBundles.MD5 { internal static class Namespace { } }
namespace Zenmetor.ABTesting.Abstractions { internal static class Namespace { } }
