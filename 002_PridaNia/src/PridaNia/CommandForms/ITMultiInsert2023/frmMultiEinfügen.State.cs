/*
 * Holds the helpers of the multi-insert form for its state and lifetime. It finds edges by
 * transient key inside an occurrence's surface bodies and gives a new constraint or joint a
 * numbered name above any number already used. It enables or disables matching groups of controls
 * and cancels or clears an in-progress selection, including highlights, client graphics and the
 * document SelectSet. Inventor edit and document events close the form, and so does any executed
 * command except application activate and deactivate.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Inventor;
using PridaNia;
using Application = System.Windows.Forms.Application;
using Environment = System.Environment;
using File = System.IO.File;
using CommonTools;
using MLOG;

namespace PridaNia.CommandForms.ITMultiInsert2023
{
    public partial class frmMultiEinfügen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the first edge of oSUBOcc whose TransientKey equals EdgeKey, searching each
        /// surface body in turn. Returns null if no edge matches, or at once if the occurrence's
        /// display name differs from that of pendingOccurrence.
        /// </summary>
        private Edge FindOldEdge(ComponentOccurrence oSUBOcc, long EdgeKey)
        {
            // Überprüfe ob die Komponenten gleich sind. Sonst wird die ERROR -501 ausgelöst, da Autodesk Bug
            if (oSUBOcc._DisplayName.Equals(pendingOccurrence._DisplayName) == false)
            {
                return null;
            }

            foreach (SurfaceBody item in oSUBOcc.SurfaceBodies)
            {//das ist der grundkörper einer jeder komponente
 
                foreach (Edge edge in item.Edges)
                {
                    if (edge.TransientKey == EdgeKey)
                    {

                        return edge;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Does the same lookup as FindOldEdge but without the display-name check, so any
        /// occurrence passed in is searched.
        /// </summary>
        private Edge FindNewEdge(ComponentOccurrence oNEWOcc, long EdgeKey)
        {
            foreach(SurfaceBody item in oNEWOcc.SurfaceBodies)
            {
                
                foreach(Edge edge in item.Edges)
                { 
                    if (edge.TransientKey == EdgeKey)
                    {
                        
                        return edge;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Names the constraint or joint as neuerName plus ": " and one more than the highest
        /// number already found after that prefix. Constraints and joints share one counter: an
        /// existing constraint "X: 3" and joint "X: 7" make the new name "X: 8", and with no match
        /// the number is 1.
        /// </summary>
        private void AssignUniqueName(object constraintOrJoint, string neuerName)
        {
            int maxNr = 0;
            foreach (AssemblyConstraint item in ActiveEditAsmCompDef.Constraints)
            {
                string n = item.Name;
                if (n.StartsWith(neuerName))
                {// "itnotConstrained: x" suchen
                    // Without a colon, LastIndexOf gives -1 and mStart becomes 0, so the name is
                    // skipped. The space after the colon is accepted by int.TryParse.
                    var mStart = n.LastIndexOf(':') + 1;
                    if (mStart > 0 && int.TryParse(n.Substring(mStart), out var neueNr))
                    {
                        if (neueNr > maxNr) maxNr = neueNr; // Index nachführen
                    }
                }
            }
            foreach (AssemblyJoint item in ActiveEditAsmCompDef.Joints)
            {
                string n = item.Name;
                if (n.StartsWith(neuerName))
                {// "itnotConstrained: x" suchen
                    var mStart = n.LastIndexOf(':') + 1;
                    if (mStart > 0 && int.TryParse(n.Substring(mStart), out var neueNr))
                    {
                        if (neueNr > maxNr) maxNr = neueNr; // Index nachführen
                    }
                }
            }
            // An object that is neither an AssemblyConstraint nor an AssemblyJoint is left
            // unnamed.
            AssemblyConstraint ac = constraintOrJoint as AssemblyConstraint;
            if(ac != null)
            {
                ++maxNr;
                ac.Name = neuerName + ": " + maxNr; // Man kann nicht einfach setzen Nr+1...!!
            }
            else
            {
                AssemblyJoint aj = constraintOrJoint as AssemblyJoint;
                if (aj != null)
                {
                    ++maxNr;
                    aj.Name = neuerName + ": " + maxNr;
                }
            }
        }

        private void EnableActionButtons()
        {
            applyButton.Enabled = true;
            nextButton.Enabled = true;
            browseButton.Enabled = true;
        }

        private void DisableActionButtons()
        {
            applyButton.Enabled = false;
            nextButton.Enabled = false;
            browseButton.Enabled = false;
        }

        private void EnableOptionControls()
        {
            appendNameCheck.Enabled = true;
            autoNameCheck.Enabled = true;
            folderAltOptionA.Enabled = true;
            alignRadio.Enabled = true;
            folderOptionC.Enabled = true;
            alignedModeRadio.Enabled = true;
            checkThree.Enabled = true;
        }

        private void DisableOptionControls()
        {
            appendNameCheck.Enabled = false;
            autoNameCheck.Enabled = false;
            folderOptionC.Enabled = false;
            folderAltOptionA.Enabled = false;
            alignRadio.Enabled = false;
            alignedModeRadio.Enabled = false;
            checkThree.Enabled = false;
        }

        private void StopActiveSelection()
        {
            if (customSelect != null)
            {
                // A running custom selection is ended by clearing its flag and pumping Inventor
                // events so its loop sees the change. The method then returns without checking for
                // the place-component command.
                if (customSelect.bStillSelecting)
                {
                    customSelect.bStillSelecting = false;
                    inventorApp.UserInterfaceManager.DoEvents();
                    return;
                }
            }
            // Only the place-component command is stopped; any other active command keeps running.
            if (inventorApp.CommandManager.ActiveCommand == "AssemblyPlaceComponentCmd")
            {
                inventorApp.CommandManager.StopActiveCommand();
            }

        }
        /// <summary>
        /// Empties the picked edge proxies, collected constraints and both highlight sets, deletes
        /// the client graphics nodes and clears the interference highlight. It then redraws the
        /// view before clearing the SelectSet and maxCombo, and sets the four pick radio images
        /// back to the Pfeilrot resource.
        /// </summary>
        private void ResetSelectionState()
        {
            circlePickRadio.Image = Properties.Resources.Pfeilrot;
            edgeProxies.Clear();
            insertConstraints.Clear();
            greenHighlight.Clear();
            highlightSet.Clear();
            graphics.DeleteGraphicNodes(true);
            InterferenceHighlighter.ClearSelection();
            inventorApp.ActiveView.Update();
            modeRadioFour.Image = Properties.Resources.Pfeilrot;
            activateRadio.Image = Properties.Resources.Pfeilrot;
            ((Document)inventorApp.ActiveDocument).SelectSet.Clear();
            maxCombo.Items.Clear();
            maxCombo.Text = string.Empty;
            edgePickRadio.Image = Properties.Resources.Pfeilrot;
        }

        /// <summary>
        /// Can be called from any thread: off the UI thread it reposts itself with BeginInvoke and
        /// returns at once, and on the UI thread it runs the close button's click handlers.
        /// </summary>
        private void EnsureUiThread()
        {
            if (InvokeRequired == true)
            {
                BeginInvoke(new Action(EnsureUiThread));
            }
            else
            {
                closeButton.PerformClick();
            }
        }

        private void OnCloseClicked(object sender, EventArgs e)
        {
            Close();
        }


        private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ITHelpManager.OpenHelp("MultiEinzeln_Multibauteil_Einfuegen.pdf");
        }


        /// <summary>
        /// Closes the form when an edit is about to begin and returns kEventNotHandled, so
        /// Inventor's own handling of the edit is not suppressed.
        /// </summary>
        private void OnEditObjectEvent(object EditObject, Inventor.EventTimingEnum BeforeOrAfter,
                                   Inventor.NameValueMap Context, out Inventor.HandlingCodeEnum HandlingCode)
        {
            if (BeforeOrAfter == Inventor.EventTimingEnum.kBefore)
            {
                Close();
            }

            HandlingCode = Inventor.HandlingCodeEnum.kEventNotHandled;
        }
        /// <summary>
        /// Follows the same rule for document events: a kBefore notification closes the form, while
        /// kAfter notifications are ignored.
        /// </summary>
        private void OnDocumentEvent(Inventor._Document DocumentObject, string FullDocumentName,
            Inventor.EventTimingEnum BeforeOrAfter, Inventor.NameValueMap Context, out Inventor.HandlingCodeEnum HandlingCode)
        {
            if (BeforeOrAfter == Inventor.EventTimingEnum.kBefore)
            {
                Close();
            }

            HandlingCode = Inventor.HandlingCodeEnum.kEventNotHandled;
        }
        /// <summary>
        /// Any executed command other than application activate or deactivate closes the form, so
        /// switching application windows leaves it open.
        /// </summary>
        private void OnCommandExecuted(string CommandName, Inventor.NameValueMap Context)
        {
            if (CommandName != "AppActivateCmd" && CommandName != "AppDeactivateCmd")
            {
                Close();
            }
        }
        /// <summary>
        /// Builds a string of length characters with codes 33 to 122 inclusive, because the upper
        /// bound of Random.Next is exclusive. A length of 0 gives an empty string, and a negative
        /// length makes Enumerable.Range throw.
        /// </summary>
        private static string CreateRandomString(int length)
        {
            Random random = new Random();
            return new string(Enumerable.Range(0, length)
                                        .Select(_ => (char)random.Next(33, 123))
                                        .ToArray());
        }
        private void OnSelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose; the base form then
        /// releases its own resources in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
