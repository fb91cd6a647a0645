/*
 * Adds browser-folder commands to Inventor's linear marking menu in assemblies and carries them
 * out: create folders, add occurrences to a folder, delete folders (optionally with their
 * occurrences) and build nested folder structures. The constructor only stores the application,
 * the four public buttons are assigned from outside, and AttachHandlers must then run to wire the
 * events. Each handler re-reads the active document's selection through GetSelection, shows a
 * dialog and passes folder paths or occurrences to BrowserFolderTools. The create, add and manage
 * handlers do nothing while the active document differs from the document being edited.
 */
using PridaNia;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Inventor;
using CommonTools;

using File = System.IO.File;


internal class BrowserFolderCommands
{
    private readonly Inventor.Application inventorApp;
    /// <summary>
    /// Kept in a field so the event source that the marking-menu handler is attached to stays
    /// referenced after AttachHandlers returns.
    /// </summary>
    private UserInputEvents userInputEvents;
    /// <summary>
    /// These buttons are set by the caller before AttachHandlers; subscribing through an unset
    /// field throws.
    /// </summary>
    public ButtonDefinition CreateFolderButton;
    public ButtonDefinition AddToFolderButton;
    public ButtonDefinition RemoveFromFolderButton;
    public ButtonDefinition ManageFoldersButton;

    public BrowserFolderCommands(Inventor.Application inventorApplication)
    {
        inventorApp = inventorApplication;
    }

    /// <summary>
    /// Hooks the linear marking menu and the four buttons to their handlers; the buttons must be
    /// assigned first.
    /// </summary>
    public void AttachHandlers()
    {
        userInputEvents = inventorApp.CommandManager.UserInputEvents;
        userInputEvents.OnLinearMarkingMenu += OnLinearMarkingMenu;
        CreateFolderButton.OnExecute += CreateFolderButton_OnExecute;
        AddToFolderButton.OnExecute += AddToFolderButton_OnExecute;
        RemoveFromFolderButton.OnExecute += RemoveFromFolderButton_OnExecute;
        ManageFoldersButton.OnExecute += ManageFoldersButton_OnExecute;
    }

    private void OnLinearMarkingMenu(
        ObjectsEnumerator SelectedEntities,
        SelectionDeviceEnum SelectionDevice,
        CommandControls LinearMenu,
        NameValueMap AdditionalInfo)
    {
        // Entries are added only for assemblies and only when the active document is also the edit
        // target.
        if (inventorApp.ActiveDocumentType != DocumentTypeEnum.kAssemblyDocumentObject)
            return;
        if (inventorApp.ActiveDocument != inventorApp.ActiveEditDocument)
            return;
        // Only right-clicks in the model browser or the graphics window get folder commands.
        if (SelectionDevice == SelectionDeviceEnum.kBrowserSelection || SelectionDevice == SelectionDeviceEnum.kGraphicsWindowSelection)
        {
            GetSelection(out var selectedOccs, out var selectedBrowserFolders);
            // With no occurrence selected, buttons are added only if a control named
            // Menu.Browserordner.Addbrowserordner is already in the menu; otherwise nothing is
            // added.
            if (selectedOccs.Count == 0)
            {
                if (LinearMenu.Cast<CommandControl>().FirstOrDefault(cc => cc.InternalName == "Menu.Browserordner.Addbrowserordner") is not null)
                {
                    // The first button goes before the target control and each later one after the
                    // button added just before it, so the order is fixed.
                    _ = LinearMenu.AddButton(ManageFoldersButton, false, false, "Browserordner.Addbrowserordner", true);
                    // Selected folders can be removed without any occurrence in the selection.
                    if (selectedBrowserFolders.Count > 0)
                        _ = LinearMenu.AddButton(RemoveFromFolderButton, false, false, ManageFoldersButton.InternalName, false);
                }
            }
            else if (LinearMenu.Cast<CommandControl>().FirstOrDefault(cc => cc.InternalName == "Menu.Browserordner.Organizebrowser") is not null)
            {
                // With occurrences selected, create and add are always offered and remove is added
                // only when folders are selected too; one occurrence plus one folder gives create,
                // add, remove in that order.
                if (selectedBrowserFolders.Count > 0)
                {
                    _ = LinearMenu.AddButton(CreateFolderButton, false, false, "Browserordner.Organizebrowser", true);
                    _ = LinearMenu.AddButton(AddToFolderButton, false, false, CreateFolderButton.InternalName, false);
                    _ = LinearMenu.AddButton(RemoveFromFolderButton, false, false, AddToFolderButton.InternalName, false);
                }
                else
                {
                    _ = LinearMenu.AddButton(CreateFolderButton, false, false, "Browserordner.Organizebrowser", true);
                    _ = LinearMenu.AddButton(AddToFolderButton, false, false, CreateFolderButton.InternalName, false);
                }
            }
        }
    }

    private void CreateFolderButton_OnExecute(NameValueMap Context)
    {
        if (inventorApp.ActiveDocument != inventorApp.ActiveEditDocument)
            return;
        using var frm = new PridaNia.CommandForms.Browserordner.FrmSelectBrowserFolder(inventorApp, null);
        if (DialogResult.OK == frm.ShowDialog())
        {
            // The selection is read after the dialog closes, so it reflects the document at that
            // moment.
            GetSelection(out var selectedOccs, out var selectedBrowserFolders);
            var bft = new BrowserFolderTools(inventorApp);
            // The dialog can return several paths joined by the U+001E separator; "A" + U+001E +
            // "B" makes two ManageBrowserFolder calls. In that case the selection is cleared and
            // not restored.
            if (frm.SelectedFolder.Contains('\u001E'))
            {
                ((Document)inventorApp.ActiveDocument).SelectSet.Clear();
                string[] paths = frm.SelectedFolder.Split('\u001E');
                for (int i = 0, loopTo = paths.Length - 1; i <= loopTo; i++)
                {
                    string path = paths[i];
                    PathHandling(path);
                }
            }
            else
            {
                // A single path is passed whole, then the occurrences captured before the call are
                // selected again.
                bft.ManageBrowserFolder(frm.SelectedFolder);
                ((Document)inventorApp.ActiveDocument).SelectSet.SelectMultiple(selectedOccs);
            }

            // Forwards each split path to the same folder tool.
            void PathHandling(string path)
            {
                bft.ManageBrowserFolder(path);
            }
        }
    }

    private void AddToFolderButton_OnExecute(NameValueMap Context)
    {
        if (inventorApp.ActiveDocument != inventorApp.ActiveEditDocument)
            return;
        using var frm = new PridaNia.CommandForms.Browserordner.FrmSelectBrowserFolder(inventorApp, null);
        if (DialogResult.OK == frm.ShowDialog())
        {
            GetSelection(out var selectedOccs, out var selectedBrowserFolders);
            var bft = new BrowserFolderTools(inventorApp);
            // The chosen folder path and the selected occurrences go to AddToBrowserFolder, and
            // the occurrences are selected again afterwards.
            bft.AddToBrowserFolder(frm.SelectedFolder, selectedOccs);
            ((Document)inventorApp.ActiveDocument).SelectSet.SelectMultiple(selectedOccs);
        }
    }

    private void RemoveFromFolderButton_OnExecute(NameValueMap Context)
    {
        // The options dialog supplies EmptyFoldersOnly and DeleteOccurrences; unlike the other
        // handlers, this one runs even while another document is being edited.
        using var frm = new PridaNia.CommandForms.Browserordner.frmDeleteBrowserOptions();
        if (frm.ShowDialog() == DialogResult.OK)
        {
            GetSelection(out var selectedOccs, out var selectedBrowserFolders);
            bool occsDeleted;
            // For each selected folder, subfolders are handled first, then its own occurrences,
            // then the folder itself.
            foreach (BrowserFolder browserFolder in selectedBrowserFolders)
            {
                DeleteSubFolders(browserFolder, frm.EmptyFoldersOnly, frm.DeleteOccurrences);
                var selectedOccList = new List<ComponentOccurrence>();
                // Starts true and turns false as soon as the folder has any child node, so with
                // EmptyFoldersOnly and no occurrence deletion only folders without children are
                // deleted.
                occsDeleted = true;
                // Occurrences löschen
                foreach (BrowserNode browserNode in browserFolder.BrowserNode.BrowserNodes)
                {
                    occsDeleted = false;
                    // Each child node is cast to a native node definition; occurrences are
                    // collected once each even if several nodes refer to them.
                    if (((NativeBrowserNodeDefinitionObject)(NativeBrowserNodeDefinition)browserNode.BrowserNodeDefinition).NativeObject is ComponentOccurrence singleOcc)
                    {
                        if (!selectedOccList.Contains(singleOcc))
                            selectedOccList.Add(singleOcc);
                    }
                }

                if (frm.DeleteOccurrences is true)
                {
                    foreach (ComponentOccurrence singleOcc in selectedOccList)
                    {
                        // Suppressed occurrences are skipped, yet occsDeleted is still set true
                        // below, so the folder is then deleted as if emptied.
                        if (singleOcc.Suppressed is false)
                        {
                            singleOcc.Delete();
                        }
                    }

                    occsDeleted = true;
                }

                // Browserordner löschen
                if (frm.EmptyFoldersOnly is true)
                {
                    if (occsDeleted)
                    {
                        browserFolder.Delete(true);
                    }
                }
                else
                {
                    browserFolder.Delete(true);
                }
            }
        }
    }

    private void DeleteSubFolders(
        BrowserFolder browserFolder,
        bool emptyFoldersOnly,
        bool deleteOccurrences)
    {
        bool occsDeleted;
        foreach (BrowserFolder subFolder in browserFolder.BrowserNode.BrowserFolders)
        {
            // Recursing before handling the subfolder's own nodes processes the deepest folders
            // first, using the same rules as the top-level handler.
            DeleteSubFolders(subFolder, emptyFoldersOnly, deleteOccurrences);
            var selectedOccList = new List<ComponentOccurrence>();
            occsDeleted = true;
            // Occurrences löschen
            foreach (BrowserNode browserNode in subFolder.BrowserNode.BrowserNodes)
            {
                // Example: EmptyFoldersOnly set, DeleteOccurrences off, a subfolder with two
                // occurrences stays, an empty one is deleted.
                occsDeleted = false;
                if (((NativeBrowserNodeDefinitionObject)(NativeBrowserNodeDefinition)browserNode.BrowserNodeDefinition).NativeObject is ComponentOccurrence singleOcc)
                {
                    if (!selectedOccList.Contains(singleOcc))
                        selectedOccList.Add(singleOcc);
                }
            }

            if (deleteOccurrences is true)
            {
                foreach (ComponentOccurrence singleOcc in selectedOccList)
                {
                    if (singleOcc.Suppressed is false)
                    {
                        singleOcc.Delete();
                    }
                }

                occsDeleted = true;
            }

            // Browserordner löschen
            if (emptyFoldersOnly is true)
            {
                if (occsDeleted)
                {
                    subFolder.Delete(true);
                }
            }
            else
            {
                subFolder.Delete(true);
            }
        }
    }
    private void ManageFoldersButton_OnExecute(NameValueMap Context)
    {
        if (inventorApp.ActiveDocument != inventorApp.ActiveEditDocument)
            return;
        GetSelection(out var selectedOccs, out var selectedBrowserFolders);
        // Exactly one selected folder becomes the parent and its full path seeds the dialog;
        // otherwise the dialog gets null and new folders go to the top level.
        BrowserFolder parentFolder = null;
        if (selectedBrowserFolders.Count == 1)
            parentFolder = selectedBrowserFolders[0];
        using var frm = new PridaNia.CommandForms.Browserordner.FrmSelectBrowserFolderStruktur(
            inventorApp,
            parentFolder is not null ? parentFolder.BrowserNode.FullPath : null);
        if (DialogResult.OK == frm.ShowDialog())
        {
            try
            {
                var bft = new BrowserFolderTools(inventorApp);
                BrowserFolder bf;
                foreach (string structure in frm.StructureList)
                {
                    string[] structureSegments;
                    string selectedBfName;
                    // Each structure entry is split on backslashes with empty segments dropped,
                    // and the last segment names the folder to create. An entry with no segments
                    // throws on the next line, which the outer catch reports.
                    structureSegments = structure.Split('\\', StringSplitOptions.RemoveEmptyEntries);
                    selectedBfName = structureSegments[structureSegments.Length - 1];
                    // One segment is skipped; two segments create the folder directly, e.g. "X\A"
                    // makes A under the selected parent or at the top level.
                    if (structureSegments.Length < 2)
                        continue;
                    if (structureSegments.Length == 2)
                    {
                        if (parentFolder is null)
                        {
                            bft.ManageBrowserFolder(selectedBfName);
                        }
                        else
                        {
                            bft.ManageBrowserFolder(selectedBfName, parentFolder: parentFolder);
                        }
                        continue;
                    }
                    // Deeper entries such as "X\A\B" resolve the parent folder from the path and
                    // create B inside it, so earlier entries must already have made that parent.
                    bf = bft.FindParentFolderFromPath(structure);
                    bft.ManageBrowserFolder(selectedBfName, parentFolder: bf);
                    // A failure to expand the parent node is ignored so the remaining entries are
                    // still processed.
                    try
                    {
                        // Update the UI
                        bf.BrowserNode.Expanded = true;
                    }
                    catch
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure stops the loop; folders created before it remain.
                MessageBox.Show(ex.Message, "Browserordner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    private void GetSelection(
        out ObjectCollection selectedOccs,
        out List<BrowserFolder> selectedBrowserFolders)
    {
        // The occurrences go into an Inventor object collection so SelectMultiple can reselect
        // them; selected objects that are neither occurrences nor browser folders are ignored.
        selectedOccs = inventorApp.TransientObjects.CreateObjectCollection();
        selectedBrowserFolders = new List<BrowserFolder>();

        foreach (object selectedObj in ((Document)inventorApp.ActiveDocument).SelectSet)
        {
            if (selectedObj is ComponentOccurrence singleOcc)
            {
                selectedOccs.Add(singleOcc);
            }
            else
            {
                if (selectedObj is BrowserFolder folder)
                    selectedBrowserFolders.Add(folder);
            }
        }
    }
}
