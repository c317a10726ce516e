// Stand-in for outside libraries the game imports by namespace only (HOTween, fastJSON, hg4auth, the RPC
// and client-data code generators, the websocket helper): nothing of them is used but the namespace.
namespace Holoville.HOTween { internal static class Namespace { } }
namespace Holoville.HOTween.Core { internal static class Namespace { } }
namespace fastJSON { internal static class Namespace { } }
namespace hg4auth { internal static class Namespace { } }
namespace Rpc { internal static class Namespace { } }
namespace ClientInvokeCode { internal static class Namespace { } }
namespace ClientDataExtend { internal static class Namespace { } }
namespace ComLib { internal static class Namespace { } }
namespace GluonCommon.Xwebsocket { internal static class Namespace { } }
