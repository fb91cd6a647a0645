/*
 * Runs a blocking pick in Inventor. DoSelection puts the given filters and event handlers on a new
 * InteractionEvents, shows a small topmost window with one button at the cursor, and pumps the
 * Windows message loop until bStillSelecting is cleared. The selection handlers, the terminate
 * handler and the button click all share that flag and buttonWeiterGeklickt. OnPreSelect decides
 * highlighting from the stored filter list. Once the wait ends, the collected entities are read
 * before the handlers are removed and the interaction is stopped.
 */
using Inventor;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace PridaNia.CommandForms.Bohrungsfavoriten
{
    public class cSelect
    {
        private Inventor. Application oApp;
        private bool bFirstRun;
        private Inventor. InteractionEvents oInteractionEvents;
        private Inventor. SelectEvents oSelectEvents;
        private Inventor. UserInputEvents oUserInputEvents;
        private List<SelectionFilterEnum> oFilterMulti;
        /// <summary>
        /// Set true at the start of each DoSelection call and polled by its wait loop. The pick,
        /// terminate and button handlers clear it.
        /// </summary>
        public  bool bStillSelecting;
        /// <summary>
        /// After DoSelection, this is true only when the wait ended through the button. A pick or
        /// termination leaves it false.
        /// </summary>
        public  bool buttonWeiterGeklickt;

        private Inventor.CommandBar oBar;
        private Inventor.ButtonDefinition oButton;
        private bool bActive =true;

        public cSelect()
        {
        }

        /// <summary>
        /// Waits until the user picks an entity that passes the filters (with ersteAuswahlBeendet
        /// the first pick ends the wait), clicks the button (buttonWeiterGeklickt) or cancels, and
        /// returns the entities picked (empty when cancelled). The prompt shows in the status bar,
        /// the button in a small window beside the model.
        /// </summary>
        public ObjectsEnumerator DoSelection(List<SelectionFilterEnum> filter, Inventor.Application app, bool ersteAuswahlBeendet, string hinweis, string buttonText, ComponentOccurrence occ)
        {
            oApp = app;
            oFilterMulti = filter;
            // When true, OnSelect ends the wait on the first accepted pick.
            bFirstRun = ersteAuswahlBeendet;
            bStillSelecting = true;
            buttonWeiterGeklickt = false;
            // A new InteractionEvents is made on each call, so filters added in an earlier call do
            // not carry over. Its SelectEvents collects the picks.
            oInteractionEvents = app.CommandManager.CreateInteractionEvents();
            oSelectEvents = oInteractionEvents.SelectEvents;
            foreach (SelectionFilterEnum f in filter) oSelectEvents.AddSelectionFilter(f);
            oSelectEvents.OnPreSelect += OnPreSelect;
            oSelectEvents.OnSelect += OnSelect;
            // OnTerminate passes no arguments, so it binds the parameterless OnSelect overload.
            // That overload ends the loop with buttonWeiterGeklickt false.
            oInteractionEvents.OnTerminate += OnSelect;
            oInteractionEvents.StatusBarText = hinweis;
            // The window opens at the mouse position and stays above other windows. Leaving the
            // using block disposes and closes it.
            using (var weiter = new System.Windows.Forms.Form { Text = hinweis, FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow, TopMost = true, AutoSize = true, AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink, StartPosition = System.Windows.Forms.FormStartPosition.Manual, Location = System.Windows.Forms.Cursor.Position })
            {
                var knopf = new System.Windows.Forms.Button { Text = buttonText, AutoSize = true };
                knopf.Click += (s, e) => onWeiterClick();
                weiter.Controls.Add(knopf);
                weiter.Show();
                oInteractionEvents.Start();
                // DoEvents lets Inventor and the button window dispatch their events on this
                // thread, which is how the handlers get to clear the flag. Sleep(10) keeps the
                // loop from spinning at full CPU.
                while (bStillSelecting)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }
            ObjectsEnumerator ergebnis = oSelectEvents.SelectedEntities;
            // Unhooked first, so that ending the interaction does not clear buttonWeiterGeklickt.
            oSelectEvents.OnPreSelect -= OnPreSelect;
            oSelectEvents.OnSelect -= OnSelect;
            oInteractionEvents.OnTerminate -= OnSelect;
            oInteractionEvents.Stop();
            return ergebnis;
        }

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetFocus")]
        internal static extern IntPtr SetFocus(IntPtr hWnd);

        private void OnPreSelect(ref object PreSelectEntity, out bool DoHighlight, ref ObjectCollection MorePreSelectEntities, SelectionDeviceEnum SelectionDevice, Inventor.Point ModelPosition, Point2d ViewPosition, Inventor.View View)
        {
            // Highlighting starts off, and each filter case can only switch it on, so one matching
            // filter is enough. Example: with filters {kPartFeatureFilter, kSketchPointFilter} and
            // a plain HoleFeature, the first case sets true and the second case sets true again.
            DoHighlight = false;
            foreach (SelectionFilterEnum loopVariable in oFilterMulti)
            {
                switch (loopVariable)
                {
                    case SelectionFilterEnum.kPartFeatureFilter:
                    case SelectionFilterEnum.kAssemblyFeatureFilter:
                        // A HoleFeatureProxy is highlighted only while the edited document is a
                        // part. Otherwise only a plain HoleFeature qualifies.
                        if (PreSelectEntity is HoleFeatureProxy)
                        {
                            if (oApp.ActiveEditDocument.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
                            {
                                DoHighlight = true;
                            }
                        }
                        else
                        {
                            if (PreSelectEntity is HoleFeature)
                            {
                                DoHighlight = true;
                            }
                        }
                        break;
                    case SelectionFilterEnum.kSketchPointFilter:
                        // A SketchPointProxy gets the same part-document check. Under this filter,
                        // any other pre-selected entity is highlighted.
                        if (PreSelectEntity is SketchPointProxy)
                        {
                            if (oApp.ActiveEditDocument.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
                            {
                                DoHighlight = true;
                            }
                        }
                        else
                        {
                            DoHighlight = true;
                        }

                        break;
                }
            }
        }

        private void OnSelect(ObjectsEnumerator JustSelectedEntities, SelectionDeviceEnum SelectionDevice, Inventor.Point ModelPosition, Point2d ViewPosition, Inventor.View View)
        {
            // Without ersteAuswahlBeendet, picks only accumulate in SelectedEntities and the wait
            // goes on until the button is clicked or the interaction terminates.
            if (bFirstRun)
            {
                bStillSelecting = false;
            }
        }
        private void OnFinishDragging()
        {

            bStillSelecting = false;
        }

        private void OnSelect(NameValueMap Context)
        {

            bStillSelecting = false;
            buttonWeiterGeklickt = true;
        }
        private void OnSelect()
        {

            bStillSelecting = false;
            buttonWeiterGeklickt = false;
        }
        /// <summary>
        /// Runs from inside the DoEvents loop when the button is clicked, ending the wait with the
        /// button flag set.
        /// </summary>
        private void onWeiterClick()
        {
            bStillSelecting = false;
            buttonWeiterGeklickt = true;
        }
      
        private int getInventorCount()
        {
            Process[] RunningProcesses;
            int i;
            int iValue;
            RunningProcesses = Process.GetProcesses();
            iValue = 0;

            for (i = 0; i <= RunningProcesses.Length - 1; i++)
            {
                if (RunningProcesses[i].ProcessName == "Inventor")
                {
                    iValue = iValue + 1;
                }
            }

            return iValue;
        }
    }
}
