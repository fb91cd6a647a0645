// Stand-in for the CAD host's API: command manager, control definitions, ribbons, browser panes, mini toolbars, views.
namespace Inventor
{
public class ControlDefinition { }
public class ButtonDefinition : ControlDefinition { }
public class ButtonDefinitionObject : ButtonDefinition { }
public class CommandControl { }
public class CommandControls { }
public class CommandBar { }
public class Ribbon { }
public class RibbonTab { }
public class RibbonPanel { }
public class UserInputEvents { }
public class MiniToolbar { }
public class MiniToolbarCheckBox { }
public class MiniToolbarComboBox { }
public class MiniToolbarListItem { }
public class BrowserPane { }
public class BrowserPaneObject : BrowserPane { }
public class BrowserNode { }
public class BrowserNodeDefinition { }
public class NativeBrowserNodeDefinition : BrowserNodeDefinition { }
public class NativeBrowserNodeDefinitionObject : NativeBrowserNodeDefinition { }
public class BrowserNodesEnumerator { }
public class BrowserFolder { }
public class View { }
public class ClientGraphics { }
public class GraphicsNode { }
public class InteractionEvents { }
public class SelectEvents { }
}
