// Stands in for the CAD host's main window: it starts the stand-in application, loads the add-in
// (PridaNia.InventorToolsAddInServer) and activates it, shows the ribbon of the active environment
// with the tabs, panels and buttons the add-in put there (a click runs the button), creates and
// opens documents, raises OnReady after the start and OnQuit on closing, and deactivates the add-in.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Inventor;

namespace InventorHost
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.Run(new HostWindow());
        }
    }

    internal sealed class HostWindow : Form
    {
        private readonly Inventor.Application app = new Inventor.Application();
        private readonly PridaNia.InventorToolsAddInServer addIn = new PridaNia.InventorToolsAddInServer();
        private readonly ToolStrip quickAccess = new ToolStrip { Dock = DockStyle.Top };
        private readonly TabControl ribbonView = new TabControl { Dock = DockStyle.Top, Height = 175 };
        private readonly ListBox documentList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly StatusStrip status = new StatusStrip();

        public HostWindow()
        {
            Text = "InventorHost";
            Size = new Size(1200, 700);
            var file = new ToolStripMenuItem("File");
            file.DropDownItems.Add("New part", null, (s, e) => NewDocument(DocumentTypeEnum.kPartDocumentObject));
            file.DropDownItems.Add("New assembly", null, (s, e) => NewDocument(DocumentTypeEnum.kAssemblyDocumentObject));
            file.DropDownItems.Add("New drawing", null, (s, e) => NewDocument(DocumentTypeEnum.kDrawingDocumentObject));
            file.DropDownItems.Add("Open...", null, (s, e) => OpenDocument());
            file.DropDownItems.Add("Save", null, (s, e) => SaveDocument(false));
            file.DropDownItems.Add("Save as...", null, (s, e) => SaveDocument(true));
            file.DropDownItems.Add("Close", null, (s, e) => Run(() => app.ActiveDocument?.Close(false)));
            file.DropDownItems.Add("Exit", null, (s, e) => Close());
            var menu = new MenuStrip();
            menu.Items.Add(file);
            // The documents open in the host; a double click activates one.
            documentList.DoubleClick += (s, e) => Run(() => (documentList.SelectedItem as DocumentItem)?.Document.Activate());
            Controls.Add(documentList);
            Controls.Add(status);
            Controls.Add(ribbonView);
            Controls.Add(quickAccess);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The add-in parents its dialogs to the host's main window and places its splash over it.
            app.MainFrameHWND = (int)Handle;
            app.Left = Left;
            app.Top = Top;
            app.Width = Width;
            app.Height = Height;
            Run(() => addIn.Activate(new ApplicationAddInSite(app), true));
            // The start is done: the host raises OnReady.
            Run(() => app.RaiseOnReady());
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Quit closes the documents and raises OnQuit.
            Report(() => app.Quit());
            Report(() => addIn.Deactivate());
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Runs an action of the user or of the add-in and shows its failure as the host would; the
        /// ribbon and the document list are drawn anew afterwards, as the action may have changed
        /// them.
        /// </summary>
        private void Run(Action action)
        {
            Report(action);
            ShowRibbon();
        }

        private void Report(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, (ex.InnerException ?? ex).ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void NewDocument(DocumentTypeEnum type)
        {
            Run(() => app.Documents.Add(type, "", true));
        }

        private void OpenDocument()
        {
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) Run(() => app.Documents.Open(dialog.FileName, true));
            }
        }

        private void SaveDocument(bool saveAs)
        {
            Document document = app.ActiveDocument;
            if (document == null) return;
            if (!saveAs && !string.IsNullOrEmpty(document.FullFileName))
            {
                Run(() => document.Save());
                return;
            }
            using (var dialog = new SaveFileDialog { FileName = document.DisplayName })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) Run(() => document.SaveAs(dialog.FileName, false));
            }
        }

        /// <summary>
        /// Shows the ribbon of the active environment: no document, or the active document's type.
        /// </summary>
        private void ShowRibbon()
        {
            Document active = app.ActiveDocument;
            string environment = active == null ? "ZeroDoc"
                : active.DocumentType == DocumentTypeEnum.kPartDocumentObject ? "Part"
                : active.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject ? "Assembly"
                : active.DocumentType == DocumentTypeEnum.kDrawingDocumentObject ? "Drawing" : "Presentation";
            Ribbon ribbon = app.UserInterfaceManager.Ribbons[environment];
            Text = $"InventorHost - {environment}" + (active == null ? "" : $" - {active.DisplayName}");
            status.Items.Clear();
            status.Items.Add("Ribbon: " + environment);

            quickAccess.Items.Clear();
            foreach (CommandControl control in ribbon.QuickAccessControls)
            {
                if (control.ControlDefinition is ButtonDefinition button) quickAccess.Items.Add(CommandButton(button).Text, null, (s, e) => Run(() => button.Execute()));
            }

            ribbonView.TabPages.Clear();
            foreach (RibbonTab tab in ribbon.RibbonTabs)
            {
                var page = new TabPage(tab.DisplayName);
                var panels = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, WrapContents = false };
                foreach (RibbonPanel panel in tab.RibbonPanels)
                {
                    var group = new GroupBox { Text = panel.DisplayName, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    // Buttons in columns of three, as on a ribbon; a control without a definition is
                    // a separator.
                    var buttons = new FlowLayoutPanel { Location = new System.Drawing.Point(4, 16), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
                    FlowLayoutPanel column = null;
                    foreach (CommandControl control in panel.CommandControls)
                    {
                        if (!(control.ControlDefinition is ButtonDefinition button))
                        {
                            buttons.Controls.Add(new Label { Width = 2, Height = 90, BorderStyle = BorderStyle.Fixed3D });
                            column = null;
                            continue;
                        }
                        if (column == null || column.Controls.Count == 3)
                        {
                            column = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlowDirection = FlowDirection.TopDown, WrapContents = false };
                            buttons.Controls.Add(column);
                        }
                        column.Controls.Add(CommandButton(button));
                    }
                    group.Controls.Add(buttons);
                    panels.Controls.Add(group);
                }
                page.Controls.Add(panels);
                ribbonView.TabPages.Add(page);
            }

            documentList.Items.Clear();
            foreach (Document document in app.Documents)
            {
                documentList.Items.Add(new DocumentItem(document, document == active));
            }
        }

        private Button CommandButton(ButtonDefinition button)
        {
            var control = new Button { Text = button.DisplayName, AutoSize = true, Enabled = button.Enabled };
            control.Click += (s, e) => Run(() => button.Execute());
            return control;
        }

        private sealed class DocumentItem
        {
            public DocumentItem(Document document, bool active)
            {
                Document = document;
                Active = active;
            }

            public Document Document { get; }
            public bool Active { get; }

            public override string ToString() => (Active ? "* " : "  ") + Document.DisplayName + "   " + Document.FullFileName;
        }
    }
}
