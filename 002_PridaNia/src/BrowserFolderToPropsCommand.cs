/*
 * Copies the browser folder of each occurrence in an assembly into an occurrence property. A
 * settings dialog opens first, filled from the saved settings: the property name, whether to write
 * the full folder path, and the path separator. Only when the user presses OK are the edited
 * values saved and the rest of the command run. The command then walks the occurrences of the
 * active assembly and builds a folder name from the browser tree. It writes that name into the
 * occurrence's Design Tracking Properties set, or deletes the property when the occurrence is in
 * no folder.
 */
using System;
using System.Windows.Forms;
using PridaNia.CommandForms.Browserordner;
using Inventor;
using CommonTools;

#nullable enable
internal class BrowserFolderToPropsCommand : RibbonButtonManager
{
    private readonly CommandDefinition commandDefinition;

    public BrowserFolderToPropsCommand()
    {
        commandDefinition = DefineCommand(nameof(BrowserFolderToPropsCommand), "BrowserFolders", AssemblyRibbon);
        CreateButton(commandDefinition, OnExecute, OnHelp);
    }

    private void OnExecute(NameValueMap Context)
    {
        RibbonButtonManager.CommandCatalog.CloseActiveForm();
        string NameOccProp = PridaNia.Properties.Settings.Default.Browserordner_NameOccProp;
        bool ReadFullPath = PridaNia.Properties.Settings.Default.Browserordner_Vollständige_Struktur_schreiben;
        char Separator = PridaNia.Properties.Settings.Default.Browserordner_Pfad_Trennzeichen;

        using (frmFolderToOccPropsSettings frm = new frmFolderToOccPropsSettings())
        {
            frm.NameOccProp = NameOccProp;
            frm.ReadFullPath = ReadFullPath;
            frm.Separator = Separator;

            // The dialog is owned by Inventor's main window, which is found from its handle;
            // cancelling keeps the saved settings and ends the command.
            if (frm.ShowDialog(Control.FromHandle((IntPtr)RibbonButtonManager.InventorApplication.MainFrameHWND)) == DialogResult.OK)
            {
                NameOccProp = frm.NameOccProp;
                ReadFullPath = frm.ReadFullPath;
                Separator = frm.Separator;

                PridaNia.Properties.Settings.Default.Browserordner_NameOccProp = NameOccProp;
                PridaNia.Properties.Settings.Default.Browserordner_Vollständige_Struktur_schreiben = ReadFullPath;
                PridaNia.Properties.Settings.Default.Browserordner_Pfad_Trennzeichen = Separator;
                PridaNia.Properties.Settings.Default.Save();
            }
            else
            {
                return;
            }
        }

        // The settings are already saved at this point, so they are kept even when the command
        // stops here because another document is being edited or the active document is not an
        // assembly.
        if (RibbonButtonManager.InventorApplication.ActiveEditDocument != RibbonButtonManager.InventorApplication.ActiveDocument || RibbonButtonManager.InventorApplication.ActiveDocument.DocumentType != DocumentTypeEnum.kAssemblyDocumentObject)
            return;

        CommonTools.BrowserFolderTools bft = new CommonTools.BrowserFolderTools(RibbonButtonManager.InventorApplication);

        // Passed by reference so the helper can hand back the parent folder, whose name is used
        // when the full path is not wanted.
        BrowserFolder? folder = null;

        foreach (ComponentOccurrence oc in (RibbonButtonManager.InventorApplication.ActiveDocument as AssemblyDocument).ComponentDefinition.Occurrences)
        {
            BrowserNode node = bft.GetBrowserNodeFromOccrurrence(oc);

            string folderName = string.Empty;

            if (bft.ParentNodeIsFolder(node, ref folder))
            {
                if (ReadFullPath)
                {
                    // The document-name prefix is removed, then every backslash, and the rest is
                    // split on the separator; with '|', "Frame|Bolts|Screw|1" ends in a number, so
                    // the last two parts are dropped, giving "Frame|Bolts", while
                    // "Frame|Bolts|Screw" drops only the last part and also gives "Frame|Bolts".
                    folderName = node.FullPath.Replace(RibbonButtonManager.InventorApplication.ActiveDocument.DisplayName + ":\\", "");
                    folderName = folderName.Replace("\\", "");

                    string[] pathParts = folderName.Split(Separator, StringSplitOptions.RemoveEmptyEntries);

                    if (int.TryParse(pathParts[pathParts.Length - 1], out int i))
                    {
                        folderName = string.Join(Separator.ToString(), pathParts, 0, pathParts.Length - 2);
                    }
                    else
                    {
                        folderName = string.Join(Separator.ToString(), pathParts, 0, pathParts.Length - 1);
                    }

                }
                else
                {
                    folderName = folder.Name;
                }

            }

            // Occurrences in no folder whose occurrence property sets are off are skipped, so the
            // sets are not switched on just to delete nothing.
            if (folderName == string.Empty && !oc.OccurrencePropertySetsEnabled)
                continue;

            if (!oc.OccurrencePropertySetsEnabled)
                oc.OccurrencePropertySetsEnabled = true;

            PropertySet ps = (oc.OccurrencePropertySets)["Design Tracking Properties"];

            // With no folder, any existing property is removed, and the empty catch covers the
            // case where there is none.
            if (folderName == string.Empty)
            {
                try
                {
                    ps[NameOccProp].Delete();
                    continue;
                }
                catch
                { }
                continue;
            }

            // Add is tried first; if it throws, for example because the property already exists,
            // the value is written through SetPropertyValues instead.
            try
            {
                ps.Add(folderName, NameOccProp);
            }
            catch
            {
                string[] propName = new string[] { NameOccProp };
                object[] propValue = new object[] { folderName };
                ps.SetPropertyValues(ref propName, ref propValue);
                continue;
            }
        }
    }

    private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
}
