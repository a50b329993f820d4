// Stand-in: the namespaces of the Varwin player, Unity and plug-ins that the scene logic names in a
// `using`, and the types that it aliases. They hold nothing that the scene logic calls.
namespace ExtensionMethods { }
namespace RootMotion.Dynamics { }
namespace UnityEngine
{
	public class Object { }
	public class Random { }
}
namespace UnityEngine.Scripting { }
namespace UnityEngine.UI { }
namespace UnityEngine.Video { }
namespace Varwin
{
	public class AppContext { }
	public class Utils { }
}
namespace Varwin.Core.Behaviours.ConstructorLib.ScriptingBehaviours { }
namespace Varwin.Core.Networking { }
namespace Varwin.Core.UiElements
{
	public class ButtonView { }
}
namespace Varwin.Data.ServerData { }
namespace Varwin.Logging { }
namespace Varwin.Models.Data.Forms { }
namespace Varwin.PlatformAdapter.Logic { }
namespace Varwin.Public { }
namespace Varwin.PublicRESTAPI.AssetInstanceScripting { }
namespace Varwin.PublicRESTAPI.GraphQl { }
namespace Varwin.PublicRESTAPI.PlayerControl { }
namespace Varwin.PublicRESTAPI.v2.Extension { }
namespace Varwin.PUN { }
namespace Varwin.UI.Runtime { }
namespace Varwin.WorldObjects { }
namespace Varwin.WWW { }
