/*
 * Shows a Syncfusion dialog inside an Inventor add-in that takes two component occurrences and
 * shows them in two tree views. HandleSelectionChanged, shaped as an Inventor event handler,
 * accepts a selection of exactly two occurrences and hands off to LoadSelection. LoadSelection
 * reads the select set again and picks a pair of occurrences, then stores the pair in the tree and
 * radio button Tags and calls RefreshConstraintTrees. The radio handlers switch either tree
 * between its stored occurrence and the assembly's own component definition, and OnCommandExecuted
 * can clear the selection or close the form. Much of the state is in static fields, so every
 * instance of the form shares it.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib.ITAddin.Common;
// ReSharper disable All

#endregion

namespace PridaNia.CommandForms.QuickConnect
{
    public partial class FrmQuickConnect : Syncfusion.WinForms.Controls.SfForm
    {
        #region Fields

        /// <summary>
        /// These fields are static, so every open instance of this form shares the Inventor
        /// application, active document, assembly and constraint. The second constructor overwrites
        /// inventorApp and selectedConstraint each time it runs.
        /// </summary>
        private static Inventor.AssemblyDocument assemblyDocument;
        private static Inventor.AssemblyEvents assemblyEvents;
        /// <summary>
        /// LoadSelection fills this with the items that were in the select set when the pair was
        /// loaded.
        /// </summary>
        private static Inventor.ObjectCollection selectedObjects;
        private static Inventor.Document activeDocument;
        private static Inventor.Application inventorApp;
        private static Inventor.ApplicationEvents applicationEvents;
        private static Inventor.DocumentEvents documentEvents;
        private static Inventor.UserInputEvents userInputEvents;
        /// <summary>
        /// LoadSelection uses this constraint only when the selection gives no usable pair and the
        /// constraint is up to date.
        /// </summary>
        private static Inventor.AssemblyConstraint selectedConstraint;
        private Inventor.HighlightSet highlightSetLeft;
        private Inventor.HighlightSet highlightSetRight;
        private Inventor.HighlightSet highlightSetLeftRoot;
        private Inventor.HighlightSet highlightSetFour;

        private Inventor.Document pendingDocument;
        private readonly List<Inventor.Color> highlightColors = new();
        
        private System.Windows.Forms.Timer refreshTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// HandleSelectionChanged sets these to the first and second selected items. Both are reset
        /// to null on every selection change that has an active document.
        /// </summary>
        private object firstOccurrence;
        private object secondOccurrence;

        /// <summary>
        /// Holds the latest command name seen by OnCommandExecuted. ClearCommandName empties it.
        /// </summary>
        private string lastCommandName;
        private bool isInitialized;
        private bool isAutoSelectEnabled = true;

        private bool isPreviewActive;

        private System.Drawing.Rectangle previewBounds;

        private TreeNode hoveredNode;

        private readonly List<Inventor.AssemblyConstraint>
            selectedConstraints = new();

        private readonly List<Inventor.AssemblyJoint> selectedJoints = new();
        private Inventor.AssemblyConstraint selectedConstraint2;
        private Inventor.AssemblyJoint selectedJoint;
        private TreeNode selectedTreeNode;

        private bool isSyncing;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label firstLabel;
        private System.Windows.Forms.Label rightTitleLabel;
        private CommonTools.MultiSelectTreeview firstTreeView;
        private CommonTools.MultiSelectTreeview definitionTree;
        private Syncfusion.WinForms.Controls.SfButton applyButton;
        private Syncfusion.WinForms.Controls.SfButton cancelButton;
        private ContextMenuStrip treeContextMenu;
        private ToolStripMenuItem expandMenuItem;
        private ToolStripMenuItem collapseMenuItem;
        private ImageList treeImageList;
        private Syncfusion.WinForms.Controls.SfButton cancelButton2;
        private LinkLabel helpLink;
        private TableLayoutPanel layoutPanel;
        private CheckBox autoResizeFilteredCheckBox;
        private CheckBox autoResizeCheckBox;
        private CheckBox extraCheckBox;
        private ToolTip toolTip;
        private RadioButton definitionRadio;
        private RadioButton leftRadioButton;
        private GroupBox optionsGroup;
        private Panel leftPanel;
        private CheckBox leftPinCheckBox;
        private Panel rightPanel;
        private CheckBox pinCheckBox;
        private ToolStripMenuItem firstMenuItem;
        private Syncfusion.WinForms.Controls.SfButton leftArrowButton;
        private Syncfusion.WinForms.Controls.SfButton backButton;
        private ToolStripMenuItem deleteMenuItem;

        #endregion

        #region constructor

        /// <summary>
        /// Builds only the designer controls and leaves the static inventorApp and
        /// selectedConstraint as they were.
        /// </summary>
        public FrmQuickConnect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates the visible captions, then stores the application and the optional constraint
        /// in the static fields that LoadSelection reads later.
        /// </summary>
        public FrmQuickConnect(Inventor.Application _App, Inventor.AssemblyConstraint _assemblyConstraint)
        {
            InitializeComponent();

            cancelButton2.Text =
                IT2023Translate.Translator.Translate(StringTable.hvk(6338), 12000, "", "");
            autoResizeCheckBox.Text =
                IT2023Translate.Translator.Translate(StringTable.hvk(6365), 12001, "", "");
            inventorApp = _App;
            firstLabel.Text =
                IT2023Translate.Translator.Translate(StringTable.hvk(6394), 12003, "", "");

            selectedConstraint = _assemblyConstraint;
            extraCheckBox.Text =
                IT2023Translate.Translator.Translate(StringTable.hvk(6287), 12005, "", "");
            autoResizeFilteredCheckBox.Text =
                IT2023Translate.Translator.Translate(StringTable.hvk(4941), 12002, "", "");

            rightTitleLabel.Text =
                IT2023Translate.Translator.Translate(StringTable.hvk(10773), 12004, "", "");
        }

        #endregion

        #region selection

        /// <summary>
        /// Inventor select sets are 1-based, so indices 1 and 2 are the first and second picks.
        /// With any count other than two, the handler only clears both occurrence fields.
        /// </summary>
        private void HandleSelectionChanged(Inventor.EventTimingEnum BeforeOrAfter, Inventor.NameValueMap Context,
            out Inventor.HandlingCodeEnum HandlingCode)
        {
            if (inventorApp.ActiveDocument != null)
            {
                firstOccurrence = null;
                secondOccurrence = null;

                Inventor.SelectSet selectSet = inventorApp.ActiveDocument.SelectSet;
                if (selectSet.Count == 2)
                {
                    if (selectSet[1] is Inventor.ComponentOccurrenceProxy firstProxy)
                        firstOccurrence = firstProxy;
                    else if (selectSet[1] is Inventor.ComponentOccurrence firstComponent)
                        firstOccurrence = firstComponent;

                    if (selectSet[2] is Inventor.ComponentOccurrenceProxy secondProxy)
                        secondOccurrence = secondProxy;
                    else if (selectSet[2] is Inventor.ComponentOccurrence secondComponent)
                        secondOccurrence = secondComponent;

                    // LoadSelection is called only when both items matched. A selection that
                    // includes another object type leaves the trees as they are.
                    if (firstOccurrence != null && secondOccurrence != null)
                        LoadSelection();
                }
            }

            // Always reports the event as not handled, so Inventor carries on with its own
            // processing.
            HandlingCode = Inventor.HandlingCodeEnum.kEventNotHandled;
        }

        /// <summary>
        /// Requires assemblyDocument to be set already, because the single-occurrence case reads
        /// its ComponentDefinition. The branches are tried in this order: one occurrence, two
        /// proxies, two plain occurrences, then the stored constraint. For example, a single picked
        /// part gives occurrenceOne as that part and occurrenceTwo as the top assembly definition,
        /// with definitionRadio checked.
        /// </summary>
        private void LoadSelection()
        {
            activeDocument = inventorApp.ActiveDocument;
            Inventor.SelectSet selectSet = activeDocument.SelectSet;

            // Type.Missing fills the optional argument of CreateObjectCollection.
            selectedObjects = inventorApp.TransientObjects.CreateObjectCollection(Type.Missing);
            foreach (object selected in selectSet)
                selectedObjects.Add(selected);

            object occurrenceOne = null;
            object occurrenceTwo = null;

            if (selectSet.Count == 1 && selectSet[1] is Inventor.ComponentOccurrence singleOccurrence)
            {
                occurrenceOne = singleOccurrence;
                occurrenceTwo = assemblyDocument.ComponentDefinition;
                leftRadioButton.Checked = false;
                definitionRadio.Checked = true;
            }
            else if (selectSet.Count == 2
                     && selectSet[1] is Inventor.ComponentOccurrenceProxy firstProxy
                     && selectSet[2] is Inventor.ComponentOccurrenceProxy secondProxy)
            {
                occurrenceOne = firstProxy;
                occurrenceTwo = secondProxy;
                leftRadioButton.Checked = false;
                definitionRadio.Checked = false;
            }
            else if (selectSet.Count == 2
                     && selectSet[1] is Inventor.ComponentOccurrence firstComponent
                     && selectSet[2] is Inventor.ComponentOccurrence secondComponent)
            {
                occurrenceOne = firstComponent;
                occurrenceTwo = secondComponent;
                leftRadioButton.Checked = false;
                definitionRadio.Checked = false;
            }
            else if (selectedConstraint != null
                     && selectedConstraint.HealthStatus == Inventor.HealthStatusEnum.kUpToDateHealth)
            {
                // A constraint with any health status other than up to date skips this branch and
                // leads to the message below.
                occurrenceOne = selectedConstraint.OccurrenceOne;
                occurrenceTwo = selectedConstraint.OccurrenceTwo;
                leftRadioButton.Checked = false;
                definitionRadio.Checked = false;
            }

            // When no branch produced both occurrences, the user is told and the form closes.
            // Returning right after Close keeps the trees from being filled.
            if (occurrenceOne == null || occurrenceTwo == null)
            {
                MessageBox.Show(this,
                    IT2023Translate.Translator.Translate(StringTable.hvk(11628), 12006, "", ""),
                    StringTable.hvk(11956), MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);
                Close();
                return;
            }

            // Each radio button keeps its own copy of the original occurrence in its Tag. The
            // radio handlers use it to restore the occurrence after switching a tree to the
            // assembly definition.
            firstTreeView.Tag = occurrenceOne;
            definitionTree.Tag = occurrenceTwo;
            leftRadioButton.Tag = occurrenceOne;
            definitionRadio.Tag = occurrenceTwo;
            RefreshConstraintTrees();
        }

        #endregion

        #region commands

        /// <summary>
        /// Records every command name first, then compares it with two StringTable entries. One
        /// entry clears the active document's selection and returns; the other closes the form.
        /// </summary>
        private void OnCommandExecuted(string CommandName, Inventor.NameValueMap Context)
        {
            lastCommandName = CommandName;

            if (CommandName == StringTable.hvk(12151))
            {
                inventorApp.ActiveDocument.SelectSet.Clear();
                return;
            }

            if (CommandName == StringTable.hvk(12036))
                Close();
        }

        /// <summary>
        /// Empties lastCommandName whatever command name is passed.
        /// </summary>
        private void ClearCommandName(string CommandName, Inventor.NameValueMap Context)
        {
            lastCommandName = string.Empty;
        }

        #endregion

        #region tree and options

        /// <summary>
        /// Clears the selected node in both trees and scrolls each one back to its first node. Each
        /// tree must have at least one root node, because Nodes[0] throws on an empty collection.
        /// </summary>
        private void ResetTreeSelection(object sender, EventArgs e)
        {
            firstTreeView.SelectedNode = null;
            definitionTree.SelectedNode = null;
            firstTreeView.Nodes[0].EnsureVisible();
            definitionTree.Nodes[0].EnsureVisible();
        }

        /// <summary>
        /// Tags are compared by reference. An unchecked button switches the left tree to the
        /// assembly's component definition and checks itself, but only when the right tree is not
        /// already showing that definition, so this handler never puts the definition in both
        /// trees. A checked button whose tree no longer holds the stored occurrence gets it back
        /// from the radio's Tag and unchecks itself. The trees are refreshed in every case.
        /// </summary>
        private void OnOccurrenceRadioChanged(object sender, EventArgs e)
        {
            if (!leftRadioButton.Checked)
            {
                if (definitionTree.Tag != assemblyDocument.ComponentDefinition)
                {
                    firstTreeView.Tag = assemblyDocument.ComponentDefinition;
                    leftRadioButton.Checked = true;
                    // The tooltip is changed together with the tree's content, so its text follows
                    // what the left tree now shows.
                    toolTip.SetToolTip(leftRadioButton,
                        IT2023Translate.Translator.Translate(StringTable.hvk(8396), 12007, "", ""));
                }
            }
            else if (firstTreeView.Tag != leftRadioButton.Tag)
            {
                firstTreeView.Tag = leftRadioButton.Tag;
                leftRadioButton.Checked = false;
                toolTip.SetToolTip(leftRadioButton,
                    IT2023Translate.Translator.Translate(StringTable.hvk(8445), 12008, "", ""));
            }

            RefreshConstraintTrees();
        }

        /// <summary>
        /// Works the same way as OnOccurrenceRadioChanged, but for the right tree. The right tree
        /// moves to the assembly definition only while the left tree holds something else;
        /// otherwise it gets back the occurrence stored in definitionRadio.Tag.
        /// </summary>
        private void OnDefinitionRadioChanged(object sender, EventArgs e)
        {
            if (!definitionRadio.Checked)
            {
                if (firstTreeView.Tag != assemblyDocument.ComponentDefinition)
                {
                    definitionTree.Tag = assemblyDocument.ComponentDefinition;
                    definitionRadio.Checked = true;
                    toolTip.SetToolTip(definitionRadio,
                        IT2023Translate.Translator.Translate(StringTable.hvk(8377), 12009, "", ""));
                }
            }
            else if (definitionTree.Tag != definitionRadio.Tag)
            {
                definitionTree.Tag = definitionRadio.Tag;
                definitionRadio.Checked = false;
                toolTip.SetToolTip(definitionRadio,
                    IT2023Translate.Translator.Translate(StringTable.hvk(8302), 12010, "", ""));
            }

            // Refreshes both trees whether or not either Tag changed.
            RefreshConstraintTrees();
        }

        #endregion
    }
}
