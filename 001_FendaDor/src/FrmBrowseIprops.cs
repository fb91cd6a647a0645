/*
 * Builds a two-level tree of selectable iProperties, with one heading node per properties-dialog
 * tab and, under it, one child per entry that carries the entry in its Tag. The constructor fills
 * the tree and preselects the entry whose internal name matches the argument. OK stays disabled
 * until a node with a Tag is selected. Choosing a child by OK, Enter or double-click stores its
 * entry in SelectedItem and closes with DialogResult.OK; Cancel leaves SelectedItem null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonTools;
using IT2023Translate;
using Syncfusion.WinForms.Controls;

namespace FendaDor
{
    /// <summary>
    /// Lets the user pick one of the iProperties the properties dialog shows, grouped by its tabs
    /// (PropertiesIO.TabÜbersicht, TabProjekt, TabStatus, TabPhysical). After OK, SelectedItem is
    /// the chosen entry with its dialog label, internal name and type.
    /// </summary>
    public class FrmBrowseIprops : SfForm
    {
        private TreeView treeView;
        private SfButton btnOK;
        private SfButton btnAbbrechen;

        /// <summary>
        /// Null until OK is accepted, and only ever set from the Tag of a property node.
        /// </summary>
        public PropertiesIO.DialogLabelToInternalName SelectedItem { get; private set; }

        /// <param name="internalName">The internal name of the entry to select at the start, or null.</param>
        public FrmBrowseIprops(string internalName)
        {
            InitializeComponent();
            Gruppe(Translator.Translate("Übersicht"), PropertiesIO.TabÜbersicht, internalName);
            Gruppe(Translator.Translate("Projekt"), PropertiesIO.TabProjekt, internalName);
            Gruppe(Translator.Translate("Status"), PropertiesIO.TabStatus, internalName);
            Gruppe(Translator.Translate("Physikalisch"), PropertiesIO.TabPhysical, internalName);
            treeView.ExpandAll();
            // If no entry matched internalName, no node is selected and OK starts disabled.
            btnOK.Enabled = treeView.SelectedNode?.Tag != null;
        }

        private void Gruppe(string tab, List<PropertiesIO.DialogLabelToInternalName> eigenschaften, string internalName)
        {
            TreeNode gruppe = treeView.Nodes.Add(tab);
            foreach (PropertiesIO.DialogLabelToInternalName eigenschaft in eigenschaften)
            {
                TreeNode node = gruppe.Nodes.Add(eigenschaft.DialogLabel);
                node.Tag = eigenschaft;
                // Each match overwrites SelectedNode, so with duplicate internal names the last
                // match in the last group wins.
                if (eigenschaft.InternalName == internalName)
                    treeView.SelectedNode = node;
            }
        }

        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only a property can be chosen, not a tab heading.
            btnOK.Enabled = e.Node.Tag != null;
        }

        private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Heading nodes have no Tag, so double-clicking one only expands or collapses it and
            // does not close the dialog.
            if (e.Node.Tag != null)
                BtnOK_Click(sender, e);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Relies on OK being enabled only while a property node is selected, so the Tag read
            // here is an entry.
            SelectedItem = (PropertiesIO.DialogLabelToInternalName)treeView.SelectedNode.Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            treeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            btnOK = new SfButton { Text = Translator.Translate("OK"), Size = new Size(96, 26) };
            btnAbbrechen = new SfButton { Text = Translator.Translate("Abbrechen"), Size = new Size(96, 26), DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36, Padding = new Padding(4) };
            buttons.Controls.Add(btnAbbrechen);
            buttons.Controls.Add(btnOK);
            treeView.AfterSelect += TreeView_AfterSelect;
            treeView.NodeMouseDoubleClick += TreeView_NodeMouseDoubleClick;
            btnOK.Click += BtnOK_Click;

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AcceptButton = btnOK;
            CancelButton = btnAbbrechen;
            ClientSize = new Size(360, 480);
            Controls.Add(treeView);
            Controls.Add(buttons);
            MinimizeBox = false;
            Name = nameof(FrmBrowseIprops);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Translator.Translate("iProperty wählen");
        }
    }
}
