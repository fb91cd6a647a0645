/*
 * Helpers and lifecycle handlers for the multi-component replace form: tree expansion, file and
 * directory name checks, enabling options that depend on other checkboxes, and help requests. On
 * closing, the form's size, position and option states are written to the application settings and
 * one value to the configuration. Because WinForms raises FormClosing before FormClosed, settings
 * are saved before the target assembly document is closed.
 */
using System;
using System.Windows.Forms;
using CommonTools;
using FendaDor;
using CommonTools.CustomControls.AdvancedDataGridView;
using Inventor;
using PridaNia.Properties;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    public partial class FrmKomponentenErsetzenMehrere : Form
    {
        /// <summary>
        /// Only top-level nodes with children are expanded here, and their child collections are
        /// passed to ExpandNodes; leaf nodes at the top level are left as they are.
        /// </summary>
        void ExpandTreeNodes(TreeGridView tgv)
        {
            foreach (TreeGridNode node in tgv.Nodes)
            {
                if (node.Nodes.Count > 0)
                {
                    node.Expand();
                    ExpandNodes(node.Nodes);
                }
            }
        }

        /// <summary>
        /// Null or empty names are rejected before the character scan, so IndexOfAny is never
        /// called on null. For example, "a/b" fails because '/' is an invalid file name character.
        /// </summary>
        bool IsValidFileName(string filename)
        {
            bool isValid = !string.IsNullOrEmpty(filename) && filename.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
            return isValid;
        }

        /// <summary>
        /// Uses the smaller invalid-path set, so separators such as '\' are allowed here but
        /// rejected by IsValidFileName.
        /// </summary>
        bool IsValidDirectoryPath(string dir)
        {
            bool isValid = !string.IsNullOrEmpty(dir) && dir.IndexOfAny(System.IO.Path.GetInvalidPathChars()) < 0;
            return isValid;
        }

        /// <summary>
        /// Drops both directory and old extension. For example, "C:\x\Teil.ipt" with ".iam" gives
        /// "Teil.iam", and ext must include its leading dot.
        /// </summary>
        string BuildFileNameWithExtension(string filename, string ext) => System.IO.Path.GetFileNameWithoutExtension(filename) + ext;

        /// <summary>
        /// Both visibility radios are usable only while replaced components are to be marked.
        /// </summary>
        private void SyncRadioButtonsEnabled(object sender, EventArgs e)
        {
            VisibilityHiddenRadio.Enabled = MarkReplacedCheck.Checked;
            VisibilityShownRadio.Enabled = MarkReplacedCheck.Checked;
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

        private void OnFormClosedCloseDocument(object sender, FormClosedEventArgs e)
        {
            // The null-conditional skips the call when no target assembly is set.
            TargetAssembly?.Close(true);
        }

        /// <summary>
        /// Settings.Default.Save() runs last, so every value assigned above is persisted together.
        /// </summary>
        private void SaveSettingsOnClosing(object sender, FormClosingEventArgs e)
        {
            Configuration.WriteLine(StringTable.hvk(165402), StringTable.hvk(165433), SavedBoolSetting.ToString(), true);
            Settings.Default.KompErsetzMehrfach_LetzteSize = Size;
            Settings.Default.KompErsetzMehrfach_LetztePos = Location;
            Settings.Default.KompErsetzMehrfach_Ersetzte_markieren = MarkReplacedCheck.Checked;
            Settings.Default.KompErsetzMehrfach_ZeichnungWieErstansicht = DrawingFirstViewCheck.Checked;
            Settings.Default.KompErsetzMehrfach_NurKopieren_NichtErsetzen = CopyOnlyCheck.Checked;
            Settings.Default.KompErsetzMehrfach_Sichtbarkeit = VisibilityShownRadio.Checked;
            Settings.Default.KompErsetzMehrfach_SofortPlatzieren = PlaceImmediatelyCheck.Checked;
            Settings.Default.KompErsetzMehrfach_DisplaynameGleichDateiname = DisplayNameMatchesFileCheck.Checked;
            Settings.Default.KompErsetzMehrfach_UngefragtÜberschreiben = OverwriteUnaskedCheck.Checked;
            Settings.Default.KompErsetzMehrfach_Normteile_sperren = LockStandardPartsCheck.Checked;
            Settings.Default.KompErsetzMehrfach_Normteile_ausblenden = HideStandardPartsCheck.Checked;
            Settings.Default.KompErsetzMehrfach_iLogicUnterdrücken = HideILogicCheck.Checked;
            Settings.Default.KompErsetzMehrfach_AuchGekauft = IncludePurchasedCheck.Checked;
            Settings.Default.Save();
        }

        private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ITHelpManager.OpenHelp(StringTable.hvk(170981));
        }

        private void ConfirmClose(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ITHelpManager.OpenHelp(StringTable.hvk(170821));
            // Cancelling the event stops the default handling once help has been opened, and the
            // cursor is reset to the default.
            e.Cancel = true;
            Cursor = Cursors.Default;
        }

        private void NoOpHandler(object sender, EventArgs e)
        {
        }

        private void SyncPlaceImmediatelyEnabled(object sender, EventArgs e)
        {
            // Immediate placement can only be chosen while copy-only mode is checked.
            PlaceImmediatelyCheck.Enabled = CopyOnlyCheck.Checked;
        }

        private void HandleEmptyClick(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only managed designer components are released, and only on explicit disposal.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
