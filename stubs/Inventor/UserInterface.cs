// Stand-in for the CAD host's API: command manager, control and button definitions (Execute raises OnExecute),
// ribbons, tabs, panels and command controls, the quick access toolbar, user input / interaction / select
// events, mini toolbars, browser panes with nodes and folders, graphics views (SaveAsBitmap writes a blank
// image of the asked size) and client graphics. Pick takes the next pending pick, else the next entity of the
// active document's select set.
using System;
using System.Collections.Generic;
using System.Linq;
namespace Inventor
{
public class CommandManager
{
    readonly Application app;
    internal CommandManager(Application app)
    {
        this.app = app; ControlDefinitions = new ControlDefinitions(app);
        foreach (var n in new[] { "AppZoomCmd", "ViewFitCommand", "AppPartUCSPlacementCmd", "AppShowSelectBrowserCmd", "RefreshControlCmd", "AppSaveAsCmd", "AppSaveAllCmd", "AppRenameCmd", "AppActivateCmd", "AppDeactivateCmd", "AssemblyPlaceComponentCmd", "AssemblyConstraintCmd", "AssemblySnapCmd", "AppCopyCmd", "AppPasteCmd", "AppUndoCmd", "AppRedoCmd" })
            ControlDefinitions.List.Add(new ControlDefinition(app) { InternalName = n, DisplayName = n });
        // Copy keeps the selected occurrences; paste places them again in the assembly being edited.
        var copied = new List<ComponentOccurrence>();
        ControlDefinitions.get_Item("AppCopyCmd").OnExecute += c => { copied.Clear(); copied.AddRange(app.ActiveDocument.SelectSet.OfType<ComponentOccurrence>().Select(o => (o as ComponentOccurrenceProxy)?.NativeObject ?? o)); };
        ControlDefinitions.get_Item("AppPasteCmd").OnExecute += c => { foreach (var o in copied) ((AssemblyDocument)app.ActiveEditDocument).ComponentDefinition.Occurrences.Add(((Document)o.Definition.Document).FullFileName, o.Transformation); };
    }
    public ControlDefinitions ControlDefinitions { get; }
    public UserInputEvents UserInputEvents { get; } = new UserInputEvents();
    public string ActiveCommand { get; internal set; } = "";
    // Entities a person picks in the viewer, in order; Pick takes these first.
    public Queue<object> PendingPicks { get; } = new Queue<object>();
    /// <summary>
    /// Filter and Prompt are ignored in this stub, so any pending or selected object is returned
    /// whatever its type, unlike the host, which shows the prompt and lets the user pick only
    /// entities that pass the filter.
    /// </summary>
    public object Pick(SelectionFilterEnum Filter, string Prompt)
    {
        if (PendingPicks.Count > 0) return PendingPicks.Dequeue();
        var set = app.ActiveDocument?.SelectSet; if (set == null || set.Count == 0) return null;
        var o = set.List[0]; set.List.RemoveAt(0); return o;
    }
    public void StopActiveCommand() { if (ActiveCommand.Length > 0) UserInputEvents.Fire(false, ActiveCommand); ActiveCommand = ""; }
    public InteractionEvents CreateInteractionEvents() => new InteractionEvents(app);
    public MiniToolbar CreateMiniToolbar() => new MiniToolbar();
    public CommandBar CreateCommandBar() => new CommandBar();
    public void PostPrivateEvent(PrivateEventTypeEnum EventType, object Data) { }
}
public class ControlDefinitions : HostCollection<ControlDefinition>
{
    readonly Application app;
    internal ControlDefinitions(Application app) { this.app = app; }
    public ButtonDefinition AddButtonDefinition(string DisplayName, string InternalName, CommandTypesEnum Classification, object ClientId = null, string DescriptionText = "", string ToolTipText = "", object StandardIcon = null, object LargeIcon = null, ButtonDisplayEnum ButtonDisplay = ButtonDisplayEnum.kDisplayTextInLearningMode)
    {
        if (List.Any(c => c.InternalName == InternalName)) throw new ArgumentException("Control definition exists: " + InternalName);
        var b = new ButtonDefinitionObject(app) { DisplayName = DisplayName, InternalName = InternalName, Classification = Classification, ClientId = ClientId as string, DescriptionText = DescriptionText, ToolTipText = ToolTipText, StandardIcon = StandardIcon as stdole.IPictureDisp, LargeIcon = LargeIcon as stdole.IPictureDisp, ButtonDisplay = ButtonDisplay };
        List.Add(b); return b;
    }
}
public delegate void ButtonDefinitionSink_OnExecuteEventHandler(NameValueMap Context);
public delegate void ButtonDefinitionSink_OnHelpEventHandler(NameValueMap Context, out HandlingCodeEnum HandlingCode);
public class ControlDefinition
{
    internal readonly Application App;
    internal ControlDefinition(Application app) { App = app; }
    public string DisplayName { get; set; }
    public string InternalName { get; internal set; }
    public string ClientId { get; internal set; }
    public string DescriptionText { get; set; } = "";
    public string ToolTipText { get; set; } = "";
    public bool Enabled { get; set; } = true;
    public bool Pressed { get; set; }
    public CommandTypesEnum Classification { get; internal set; }
    public ProgressiveToolTip ProgressiveToolTip { get; } = new ProgressiveToolTip();
    public event ButtonDefinitionSink_OnExecuteEventHandler OnExecute;
    public event ButtonDefinitionSink_OnHelpEventHandler OnHelp;
    public void Execute() => Execute2(true);
    /// <summary>
    /// Synchronous is ignored here: OnExecute always runs before Execute2 returns, whereas the host
    /// queues the command when Synchronous is false.
    /// </summary>
    public void Execute2(bool Synchronous)
    {
        if (!Enabled) return;
        var cm = App.CommandManager; cm.StopActiveCommand(); cm.ActiveCommand = InternalName;
        cm.UserInputEvents.Fire(true, InternalName);
        try { OnExecute?.Invoke(new NameValueMap()); }
        finally { if (cm.ActiveCommand == InternalName) cm.StopActiveCommand(); }
    }
    public HandlingCodeEnum Help() { var c = HandlingCodeEnum.kEventNotHandled; OnHelp?.Invoke(new NameValueMap(), out c); return c; }
    public void Delete() => App.CommandManager.ControlDefinitions.List.Remove(this);
}
public class ButtonDefinition : ControlDefinition
{
    internal ButtonDefinition(Application app) : base(app) { }
    public stdole.IPictureDisp StandardIcon { get; set; }
    public stdole.IPictureDisp LargeIcon { get; set; }
    public ButtonDisplayEnum ButtonDisplay { get; set; }
}
public class ButtonDefinitionObject : ButtonDefinition { internal ButtonDefinitionObject(Application app) : base(app) { } }
public class ProgressiveToolTip
{
    public string Title { get; set; } = "";
    public string Description { get; set; } = "";
    public string ExpandedDescription { get; set; } = "";
    public bool IsProgressive { get; set; }
}
public class UserInterfaceManager
{
    readonly Application app;
    internal UserInterfaceManager(Application app)
    {
        this.app = app;
        foreach (var n in new[] { "ZeroDoc", "Part", "Assembly", "Drawing", "Presentation" }) Ribbons.List.Add(new Ribbon(app) { InternalName = n });
    }
    public HostCollection<Ribbon> Ribbons { get; } = new HostCollection<Ribbon>();
    public UIEnvironment ActiveEnvironment
    {
        get
        {
            var t = app.ActiveEditDocument?.DocumentType;
            var n = t == DocumentTypeEnum.kPartDocumentObject ? "Part" : t == DocumentTypeEnum.kAssemblyDocumentObject ? "Assembly" : t == DocumentTypeEnum.kDrawingDocumentObject ? "Drawing" : t == DocumentTypeEnum.kPresentationDocumentObject ? "Presentation" : "ZeroDoc";
            return new UIEnvironment { InternalName = n + "Environment", Ribbon = Ribbons[n] };
        }
    }
    public bool UserInteractionDisabled { get; set; }
    public void DoEvents() => System.Windows.Forms.Application.DoEvents();
}
public class UIEnvironment
{
    public string InternalName { get; set; }
    public string DisplayName => InternalName;
    public Ribbon Ribbon { get; set; }
}
public class Ribbon
{
    internal Ribbon(Application app) { RibbonTabs = new RibbonTabs(this); QuickAccessControls = new CommandControls(app); }
    public string InternalName { get; internal set; }
    public RibbonTabs RibbonTabs { get; }
    public CommandControls QuickAccessControls { get; }
}
public class RibbonTabs : HostCollection<RibbonTab>
{
    readonly Ribbon ribbon;
    internal RibbonTabs(Ribbon ribbon) { this.ribbon = ribbon; }
    public RibbonTab Add(string DisplayName, string InternalName, string ClientId, string TargetTabInternalName = "", bool InsertBeforeTargetTab = false, bool Contextual = false)
    {
        if (List.Any(t => t.InternalName == InternalName)) throw new ArgumentException("Tab exists: " + InternalName);
        var t = new RibbonTab(this) { DisplayName = DisplayName, InternalName = InternalName, ClientId = ClientId };
        Insert(List, t, List.FindIndex(x => x.InternalName == TargetTabInternalName), InsertBeforeTargetTab); return t;
    }
    internal static void Insert<T>(List<T> list, T item, int target, bool before) { if (target < 0) list.Add(item); else list.Insert(before ? target : target + 1, item); }
    public Ribbon Parent => ribbon;
}
public class RibbonTab
{
    readonly RibbonTabs owner;
    internal RibbonTab(RibbonTabs owner) { this.owner = owner; RibbonPanels = new RibbonPanels(this); }
    public string DisplayName { get; set; }
    public string InternalName { get; internal set; }
    public string ClientId { get; internal set; }
    public bool Active { get; set; }
    public bool Visible { get; set; } = true;
    public RibbonPanels RibbonPanels { get; }
    public Ribbon Parent => owner.Parent;
    public void Delete() => owner.List.Remove(this);
}
public class RibbonPanels : HostCollection<RibbonPanel>
{
    internal readonly RibbonTab Tab;
    internal RibbonPanels(RibbonTab tab) { Tab = tab; }
    public RibbonPanel Add(string DisplayName, string InternalName, string ClientId, string TargetPanelInternalName = "", bool InsertBeforeTargetPanel = false)
    {
        if (List.Any(p => p.InternalName == InternalName)) throw new ArgumentException("Panel exists: " + InternalName);
        var p = new RibbonPanel(this) { DisplayName = DisplayName, InternalName = InternalName, ClientId = ClientId };
        RibbonTabs.Insert(List, p, List.FindIndex(x => x.InternalName == TargetPanelInternalName), InsertBeforeTargetPanel); return p;
    }
}
public class RibbonPanel
{
    readonly RibbonPanels owner;
    internal RibbonPanel(RibbonPanels owner) { this.owner = owner; CommandControls = new CommandControls(Application.Current); }
    public string DisplayName { get; set; }
    public string InternalName { get; internal set; }
    public string ClientId { get; internal set; }
    public bool Visible { get; set; } = true;
    public CommandControls CommandControls { get; }
    public RibbonTab Parent => owner.Tab;
    public void Delete() => owner.List.Remove(this);
}
public class CommandControls : HostCollection<CommandControl>
{
    internal CommandControls(Application app) { }
    CommandControl Put(CommandControl c, string target, bool before) { c.Owner = this; RibbonTabs.Insert(List, c, List.FindIndex(x => x.InternalName == target), before); return c; }
    public CommandControl AddButton(ControlDefinition ButtonDefinition, bool UseLargeIcon = false, bool ShowText = true, string TargetControlInternalName = "", bool InsertBeforeTargetControl = false) => Put(new CommandControl { ControlDefinition = ButtonDefinition, InternalName = ButtonDefinition.InternalName, UseLargeIcon = UseLargeIcon, ShowText = ShowText }, TargetControlInternalName, InsertBeforeTargetControl);
    public CommandControl AddSeparator(string TargetControlInternalName = "", bool InsertBeforeTargetControl = false) => Put(new CommandControl { InternalName = "Separator" + Guid.NewGuid().ToString("N"), ControlType = CommandControlTypeEnum.kSeparatorControl }, TargetControlInternalName, InsertBeforeTargetControl);
}
public class CommandControl
{
    internal CommandControls Owner;
    public string InternalName { get; internal set; }
    public string DisplayName => ControlDefinition?.DisplayName ?? "";
    public ControlDefinition ControlDefinition { get; internal set; }
    public CommandControlTypeEnum ControlType { get; internal set; } = CommandControlTypeEnum.kButtonControl;
    public bool UseLargeIcon { get; set; }
    public bool ShowText { get; set; } = true;
    public bool Visible { get; set; } = true;
    public void Delete() => Owner?.List.Remove(this);
}
public class CommandBar
{
    public CommandControls Controls { get; } = new CommandControls(Application.Current);
    public bool Visible { get; set; } = true;
    public void Delete() => Controls.List.Clear();
}
public delegate void UserInputEventsSink_OnCommandEventHandler(string CommandName, NameValueMap Context);
public delegate void UserInputEventsSink_OnLinearMarkingMenuEventHandler(ObjectsEnumerator SelectedEntities, SelectionDeviceEnum SelectionDevice, CommandControls LinearMenu, NameValueMap AdditionalInfo);
public delegate void UserInputEventsSink_OnDragEventHandler(DragStateEnum DragState, ShiftStateEnum ShiftKeys, Point ModelPosition, Point2d ViewPosition, View View, NameValueMap AdditionalInfo, out HandlingCodeEnum HandlingCode);
public delegate void UserInputEventsSink_OnSelectEventHandler(ObjectsEnumerator JustSelectedEntities, SelectionDeviceEnum SelectionDevice, Point ModelPosition, Point2d ViewPosition, View View);
public class UserInputEvents
{
    public event UserInputEventsSink_OnCommandEventHandler OnActivateCommand, OnTerminateCommand;
    public event UserInputEventsSink_OnLinearMarkingMenuEventHandler OnLinearMarkingMenu;
    public event UserInputEventsSink_OnDragEventHandler OnDrag;
    public event UserInputEventsSink_OnSelectEventHandler OnSelect;
    internal void Fire(bool start, string command) => (start ? OnActivateCommand : OnTerminateCommand)?.Invoke(command, new NameValueMap());
}
public delegate void InteractionEventsSink_OnTerminateEventHandler();
public class InteractionEvents
{
    readonly Application app;
    internal InteractionEvents(Application app) { this.app = app; }
    public SelectEvents SelectEvents { get; } = new SelectEvents();
    public string StatusBarText { get; set; } = "";
    public bool SelectionActive { get; set; } = true;
    public bool InteractionDisabled { get; set; }
    public event InteractionEventsSink_OnTerminateEventHandler OnTerminate;
    // A pending pick (CommandManager.PendingPicks) is one pick of the user, else the select set is
    // taken; with nothing to pick the user ends the interaction (OnTerminate).
    public void Start()
    {
        var picks = app.CommandManager.PendingPicks;
        var picked = picks.Count > 0 ? new List<object> { picks.Dequeue() } : app.ActiveDocument?.SelectSet.List.ToList() ?? new List<object>();
        if (SelectionActive && picked.Count > 0) SelectEvents.Fire(picked);
        else if (picked.Count == 0) OnTerminate?.Invoke();
    }
    public void Stop() => OnTerminate?.Invoke();
    /// <summary>
    /// The cursor is never changed in this stub, unlike the host, where SetCursor sets the cursor
    /// shown during the interaction.
    /// </summary>
    public void SetCursor(CursorTypeEnum CursorType, object CursorData = null, object HotSpotX = null, object HotSpotY = null) { }
}
public delegate void SelectEventsSink_OnPreSelectEventHandler(ref object PreSelectEntity, out bool DoHighlight, ref ObjectCollection MorePreSelectEntities, SelectionDeviceEnum SelectionDevice, Point ModelPosition, Point2d ViewPosition, View View);
public class SelectEvents
{
    /// <summary>
    /// Filters are stored but never consulted by Fire, so every picked entity reaches OnPreSelect,
    /// while in the host only entities that match an added filter can be pre-selected or selected.
    /// </summary>
    readonly List<SelectionFilterEnum> filters = new List<SelectionFilterEnum>();
    public event SelectEventsSink_OnPreSelectEventHandler OnPreSelect;
    public event UserInputEventsSink_OnSelectEventHandler OnSelect;
    public bool SingleSelectEnabled { get; set; }
    public bool WindowSelectEnabled { get; set; }
    public ObjectsEnumerator SelectedEntities { get; private set; } = new ObjectsEnumerator(Enumerable.Empty<object>());
    public void AddSelectionFilter(SelectionFilterEnum Filter) => filters.Add(Filter);
    public void ClearSelectionFilter() => filters.Clear();
    internal void Fire(List<object> picked)
    {
        var taken = new List<object>();
        foreach (var p in picked)
        {
            object e = p; var more = new ObjectCollection(); bool highlight = true;
            // Entities a handler puts into MorePreSelectEntities are discarded here, whereas the
            // host pre-selects them together with the given entity.
            OnPreSelect?.Invoke(ref e, out highlight, ref more, SelectionDeviceEnum.kGraphicsWindowSelection, new Point(), new Point2d(), null);
            if (highlight || OnPreSelect == null) taken.Add(e);
        }
        SelectedEntities = new ObjectsEnumerator(taken);
        if (taken.Count > 0) OnSelect?.Invoke(SelectedEntities, SelectionDeviceEnum.kGraphicsWindowSelection, new Point(), new Point2d(), null);
    }
}
public delegate void MiniToolbarControlSink_OnChangeEventHandler();
public delegate void MiniToolbarComboBoxSink_OnSelectEventHandler(MiniToolbarListItem ListItem);
public class MiniToolbar
{
    public MiniToolbarControls Controls { get; } = new MiniToolbarControls();
    public bool Visible { get; set; }
    public Point2d Position { get; set; } = new Point2d();
    /// <summary>
    /// OnOK, OnCancel and OnApply are never raised in this stub, unlike the host's mini toolbar,
    /// which raises them from its buttons.
    /// </summary>
    public event MiniToolbarControlSink_OnChangeEventHandler OnOK, OnCancel, OnApply;
    /// <summary>
    /// Delete only hides the toolbar here, keeping its controls so setting Visible brings it back,
    /// while the host removes the toolbar.
    /// </summary>
    public void Delete() => Visible = false;
}
public class MiniToolbarControls : HostCollection<object>
{
    /// <summary>
    /// ToolTipText is dropped in this stub, and AddComboBox below ignores Editable and Width, which
    /// the host applies to the control.
    /// </summary>
    public MiniToolbarCheckBox AddCheckBox(string InternalName, string DisplayName, string ToolTipText, bool Checked = false) { var c = new MiniToolbarCheckBox { InternalName = InternalName, DisplayName = DisplayName, Checked = Checked }; List.Add(c); return c; }
    public MiniToolbarComboBox AddComboBox(string InternalName, bool Editable = false, int Width = 100) { var c = new MiniToolbarComboBox { InternalName = InternalName }; List.Add(c); return c; }
    public void AddNewLine() { }
}
public class MiniToolbarCheckBox
{
    public string InternalName { get; set; }
    public string DisplayName { get; set; }
    bool value;
    public bool Checked { get => value; set { if (this.value == value) return; this.value = value; OnChange?.Invoke(); } }
    public event MiniToolbarControlSink_OnChangeEventHandler OnChange;
}
public class MiniToolbarComboBox
{
    public string InternalName { get; set; }
    public HostCollection<MiniToolbarListItem> ListItems { get; } = new HostCollection<MiniToolbarListItem>();
    public MiniToolbarListItem SelectedItem { get; private set; }
    public event MiniToolbarComboBoxSink_OnSelectEventHandler OnSelect;
    public MiniToolbarListItem AddItem(string Text, string ToolTipText = "", string InternalName = "") { var i = new MiniToolbarListItem { Text = Text, InternalName = InternalName }; ListItems.List.Add(i); return i; }
    public void Select(MiniToolbarListItem Item) { SelectedItem = Item; OnSelect?.Invoke(Item); }
}
public class MiniToolbarListItem { public string Text { get; set; } public string InternalName { get; set; } }
public class View
{
    internal readonly Document Doc;
    internal View(Document doc) { Doc = doc; Camera = new Camera(this); }
    public Document Document => Doc;
    public Camera Camera { get; }
    public int HWND { get; set; }
    public int Left { get; set; }
    public int Top { get; set; }
    public int Width { get; set; } = 800;
    public int Height { get; set; } = 600;
    /// <summary>
    /// Update, Fit and GoHome do nothing in this stub, while in the host they redraw the view and
    /// move its camera.
    /// </summary>
    public void Update() { }
    public void Fit() { }
    public void GoHome() { }
    public void Close() => Doc.Views.List.Remove(this);
    public void SaveAsBitmap(string FileName, int Width = 0, int Height = 0, object TopColor = null, object BottomColor = null) => Camera.SaveAsBitmap(FileName, Width, Height, TopColor, BottomColor);
    /// <summary>
    /// Options are ignored, so the file is the same as from SaveAsBitmap with the given size.
    /// </summary>
    public void SaveAsBitmapWithOptions(string FileName, int Width, int Height, NameValueMap Options) => SaveAsBitmap(FileName, Width, Height);
}
public class Camera
{
    readonly View view;
    internal Camera(View view) { this.view = view; }
    public void SaveAsBitmap(string FileName, int Width = 0, int Height = 0, object TopColor = null, object BottomColor = null) => Persistence.BlankImage(FileName, Width > 0 ? Width : view.Width, Height > 0 ? Height : view.Height, TopColor as Color);
    /// <summary>
    /// Fit and Apply do nothing here; in the host they change what the view shows.
    /// </summary>
    public void Fit() { }
    public void Apply() { }
}
public class ClientGraphicsCollection : HostCollection<ClientGraphics> { public ClientGraphics Add(string ClientId) { var c = new ClientGraphics { ClientId = ClientId, Owner = this }; List.Add(c); return c; } }
public class ClientGraphics : HostCollection<GraphicsNode>
{
    public string ClientId { get; set; }
    internal HostCollection<ClientGraphics> Owner;
    public GraphicsNode AddNode(int ID) { var n = new GraphicsNode { Id = ID, Owner = this }; List.Add(n); return n; }
    public void Delete() => Owner?.List.Remove(this);
}
public class GraphicsNode
{
    internal HostCollection<GraphicsNode> Owner;
    public int Id { get; set; }
    public string DisplayName { get; set; } = "";
    public bool Visible { get; set; } = true;
    public Matrix Transformation { get; set; } = new Matrix();
    public readonly List<GraphicsPrimitive> Primitives = new List<GraphicsPrimitive>();
    public GraphicsPrimitive AddSurfaceGraphics(SurfaceBody Body) => Add(Body);
    public GraphicsPrimitive AddCurveGraphics(object Curve) => Add(Curve);
    private GraphicsPrimitive Add(object geometry) { var g = new GraphicsPrimitive { Geometry = geometry }; Primitives.Add(g); return g; }
    public void Delete() => Owner?.List.Remove(this);
}
public class GraphicsPrimitive { public object Geometry { get; internal set; } public Color Color { get; set; } }
public class BrowserPanes : HostCollection<BrowserPane>
{
    internal BrowserPanes(Document doc)
    {
        // All three panes share this one top node, so a folder added in any pane shows up in every
        // pane, unlike the host, where each pane has its own tree.
        var top = new BrowserNode(doc, null, null);
        List.Add(new BrowserPaneObject(doc, top) { Name = "Model", InternalName = "UIBrowserPane" });
        List.Add(new BrowserPaneObject(doc, top) { Name = "Modeling", InternalName = "{CF1F4073-8B1B-4CBF-92CC-CF333D53ADD5}" });
        List.Add(new BrowserPaneObject(doc, top) { Name = "Model", InternalName = "PaneModelView" });
        ActivePane = List[0];
    }
    public BrowserPane ActivePane { get; internal set; }
    public NativeBrowserNodeDefinition GetNativeBrowserNodeDefinition(object NativeObject) => new NativeBrowserNodeDefinitionObject { NativeObject = NativeObject, Label = Persistence.NameOf(NativeObject) };
}
public class BrowserPane
{
    internal readonly Document Doc;
    internal BrowserPane(Document doc, BrowserNode top) { Doc = doc; TopNode = top; }
    public string Name { get; set; }
    public string InternalName { get; internal set; }
    public bool Visible { get; set; } = true;
    public BrowserNode TopNode { get; }
    public void Activate() => Doc.BrowserPanes.ActivePane = this;
    /// <summary>
    /// Update does nothing here, while the host refreshes the pane's display; this stub's nodes are
    /// rebuilt from the model each time BrowserNodes is read.
    /// </summary>
    public void Update() { }
    public BrowserNode GetBrowserNodeFromObject(object Object) => TopNode.Find(Object) ?? throw new ArgumentException("No browser node for the object");
    public BrowserFolder AddBrowserFolder(string Name = null, object BrowserNodesCollection = null)
    {
        var f = new BrowserFolder(this) { Name = Name ?? "Ordner" + (TopNode.Folders.Count + 1) };
        TopNode.Folders.Add(f);
        foreach (var n in (BrowserNodesCollection as ObjectCollection)?.OfType<BrowserNode>() ?? Enumerable.Empty<BrowserNode>()) f.Add(n);
        Doc.Dirty = true; return f;
    }
}
public class BrowserPaneObject : BrowserPane { internal BrowserPaneObject(Document doc, BrowserNode top) : base(doc, top) { } }
public class BrowserNodeDefinition { public string Label { get; set; } = ""; }
public class NativeBrowserNodeDefinition : BrowserNodeDefinition { public object NativeObject { get; set; } }
public class NativeBrowserNodeDefinitionObject : NativeBrowserNodeDefinition { }
public class BrowserNodesEnumerator : HostCollection<BrowserNode> { internal BrowserNodesEnumerator(IEnumerable<BrowserNode> n) : base(n) { } }
public class BrowserNode
{
    readonly Document doc;
    internal readonly List<BrowserFolder> Folders;
    readonly Dictionary<object, BrowserNode> cache = new Dictionary<object, BrowserNode>();
    internal BrowserFolder Folder;
    internal BrowserNode(Document doc, object native, BrowserNode parent) { this.doc = doc; NativeObject = native ?? doc; Parent = parent; Folders = parent == null ? new List<BrowserFolder>() : null; }
    public object NativeObject { get; }
    public object Parent { get; }
    public bool Expanded { get; set; }
    public bool Selected { get; set; }
    public bool Visible { get; set; } = true;
    public bool Hidden { get; set; }
    public BrowserNodeDefinition BrowserNodeDefinition => new NativeBrowserNodeDefinitionObject { NativeObject = NativeObject, Label = Persistence.NameOf(NativeObject) };
    public string FullPath => Parent is BrowserNode p ? p.FullPath + ":" + BrowserNodeDefinition.Label : BrowserNodeDefinition.Label;
    internal BrowserNode Child(object native) { if (!cache.TryGetValue(native, out var n)) cache[native] = n = new BrowserNode(doc, native, this); return n; }
    internal IEnumerable<BrowserNode> ModelChildren => Persistence.ChildrenOf(NativeObject).Select(Child);
    public BrowserNodesEnumerator BrowserNodes => new BrowserNodesEnumerator(Folders != null ? Folders.Select(f => f.BrowserNode).Concat(ModelChildren.Where(n => n.Folder == null)) : NativeObject is BrowserFolder bf ? bf.Members : ModelChildren);
    public HostCollection<BrowserFolder> BrowserFolders => new HostCollection<BrowserFolder>(Folders ?? (NativeObject as BrowserFolder)?.Members.Select(m => m.NativeObject).OfType<BrowserFolder>() ?? Enumerable.Empty<BrowserFolder>());
    internal BrowserNode Find(object native) { if (Equals(NativeObject, native)) return this; foreach (var c in ModelChildren) { var f = c.Find(native); if (f != null) return f; } return null; }
    public BrowserNodesEnumerator AllReferencedNodes(BrowserNodeDefinition BrowserNodeDefinition) { var target = (BrowserNodeDefinition as NativeBrowserNodeDefinition)?.NativeObject; var all = new List<BrowserNode>(); void Walk(BrowserNode n) { if (Equals(n.NativeObject, target)) all.Add(n); foreach (var c in n.ModelChildren) Walk(c); } Walk(this); return new BrowserNodesEnumerator(all); }
    public void EnsureVisible() { if (Parent is BrowserNode p) { p.Expanded = true; p.EnsureVisible(); } }
    public void DoSelect() => Selected = true;
}
public class BrowserFolder
{
    readonly BrowserPane pane;
    internal readonly List<BrowserNode> Members = new List<BrowserNode>();
    internal BrowserFolder(BrowserPane pane) { this.pane = pane; BrowserNode = new BrowserNode(pane.Doc, this, pane.TopNode); }
    public string Name { get; set; }
    public BrowserNode BrowserNode { get; }
    public bool AllowAddToFolder { get; set; } = true;
    /// <summary>
    /// TargetNode is ignored: the node always goes to the end of Members, where the host places it
    /// next to the target node.
    /// </summary>
    public void Add(BrowserNode BrowserNode, object TargetNode = null) { if (BrowserNode.Folder != null) BrowserNode.Folder.Members.Remove(BrowserNode); BrowserNode.Folder = this; Members.Add(BrowserNode); pane.Doc.Dirty = true; }
    public void Delete(bool DeleteChildren = false) { foreach (var m in Members) m.Folder = null; Members.Clear(); BrowserNode.Folder?.Members.Remove(BrowserNode); pane.TopNode.Folders.Remove(this); pane.Doc.Dirty = true; }
}
}
