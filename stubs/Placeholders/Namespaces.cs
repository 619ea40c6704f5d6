// Placeholders for namespaces that the commit names only in `using` lines (no type of them is used).
// One empty internal class per namespace makes each `using` legal. Not here: namespaces that hold real
// own types (IxdeZo.Utils, IxdeZo.Common, IxdeZo.Camera, FensaVel.Helper, ...), the libraries' own
// namespaces (stubs/<library>/). IxdeZo.Attribute shadows System.Attribute inside IxdeZo code, so the
// attribute classes there name System.Attribute in full.

namespace IxdeZo.Asset { internal static class NamespacePlaceholder { } }
namespace IxdeZo.Audio { internal static class NamespacePlaceholder { } }
namespace IxdeZo.DataTable { internal static class NamespacePlaceholder { } }
namespace IxdeZo.LuaScripting { internal static class NamespacePlaceholder { } }
namespace IxdeZo.Modules.ItemContent { internal static class NamespacePlaceholder { } }
namespace IxdeZo.Net { internal static class NamespacePlaceholder { } }
namespace IxdeZo.TableData { internal static class NamespacePlaceholder { } }
namespace IxdeZo.Utilities { internal static class NamespacePlaceholder { } }
namespace IxdeZo.Utilities.UI { internal static class NamespacePlaceholder { } }
namespace IxdeZo.UI.UIScreens { internal static class NamespacePlaceholder { } }
namespace FensaVel.Common { internal static class NamespacePlaceholder { } }
namespace FensaVel.Data { internal static class NamespacePlaceholder { } }
namespace FensaVel.Fairy { internal static class NamespacePlaceholder { } }
namespace FensaVel.Task { internal static class NamespacePlaceholder { } }
namespace FastBuffer { internal static class NamespacePlaceholder { } }
namespace EDFacade.UI { internal static class NamespacePlaceholder { } }
namespace FensaVel.GameUI { internal static class NamespacePlaceholder { } }
namespace GlobalCode { internal static class NamespacePlaceholder { } }
namespace Farme { internal static class NamespacePlaceholder { } }
namespace FensaVel.Network { internal static class NamespacePlaceholder { } }
namespace Bag { internal static class NamespacePlaceholder { } }
namespace BelleRo { internal static class NamespacePlaceholder { } }
namespace BoBShell.Utils { internal static class NamespacePlaceholder { } }
namespace CFUtilPoolLib { internal static class NamespacePlaceholder { } }
namespace Code.Logic { internal static class NamespacePlaceholder { } }
namespace Enums { internal static class NamespacePlaceholder { } }
namespace Framework { internal static class NamespacePlaceholder { } }
namespace edsdk { internal static class NamespacePlaceholder { } }
namespace Generic { internal static class NamespacePlaceholder { } }
namespace MogoEngine.Events { internal static class NamespacePlaceholder { } }
namespace QuasaRo { internal static class NamespacePlaceholder { } }
namespace NetWork { internal static class NamespacePlaceholder { } }
namespace Server.Fight.Message { internal static class NamespacePlaceholder { } }
namespace Wellavia { internal static class NamespacePlaceholder { } }
namespace IxdeZo.Attribute { internal static class NamespacePlaceholder { } }
