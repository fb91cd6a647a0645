/*
 * Builds a printer settings page from tiles in a flow panel: five fixed printer tiles first, then
 * one user-defined tile for each printer name from the configuration, then a plus button that is
 * kept last. Each tile's Loaded event lowers a shared counter, and content-change tracking is
 * switched back on once every counted tile has loaded. Adding or deleting a user-defined tile
 * raises this class's own UserControlAdded or UserControlRemoved event, with the tile as sender.
 * Leaving the panel checks the user-defined tiles and writes the first problem into ErrorText. The
 * plot button opens a dialog and exports its settings when it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonTools;
using FendaDor.Properties;
using Syncfusion.WinForms.Controls;
using IT2023Translate;
using CommonTools.CustomControls;

namespace FendaDor.UserControls
{
    public partial class Drucken : ConfigurationBaseControl
    {
        /// <summary>
        /// Tritt auf, nachdem ein neuer Drucker dem Controlcontainer hinzugefügt worden ist.
        /// </summary>
        public new event EventHandler UserControlAdded
        {
            // Because the event is declared with new, it hides the inherited event, so a handler
            // attached through a base-type reference is not stored in this field.
            add { userControlAddedHandler = (EventHandler)Delegate.Combine(userControlAddedHandler, value); }
            remove { userControlAddedHandler = (EventHandler)Delegate.Remove(userControlAddedHandler, value); }
        }

        /// <summary>
        /// Tritt auf, nachdem ein Drucker aus dem Controlcontainer entfernt wurde.
        /// </summary>
        public new event EventHandler UserControlRemoved
        {
            add { userControlRemovedHandler = (EventHandler)Delegate.Combine(userControlRemovedHandler, value); }
            remove { userControlRemovedHandler = (EventHandler)Delegate.Remove(userControlRemovedHandler, value); }
        }


        /// <summary>
        /// Both handlers are invoked without a null check, so at least one subscriber must be
        /// attached before a tile is added through the plus button or deleted.
        /// </summary>
        private EventHandler userControlAddedHandler;
        private EventHandler userControlRemovedHandler;
        private readonly Inventor.Application inventorApp;
        /// <summary>
        /// Number of counted tiles whose Loaded event has not fired yet; it starts at 5 for the
        /// fixed tiles and grows by one for each user-defined tile from the configuration.
        /// </summary>
        private int pendingLoads = 0;
        private SfButton btPlus;
        /// <summary>
        /// Incremented each time pendingLoads drops to exactly zero.
        /// </summary>
        private int loadCount = 0;

        /// <summary>
        /// Erstellt die Seite mit den Druckereinstellungen.
        /// </summary>
        /// <param name="app"></param>
        public Drucken(Inventor.Application app)
        {
            InitializeComponent();

            HelpLink = "11803";
            RbArea.Text = Translator.Translate("8838", 1500);
            HeaderLabel1.HeaderText = Translator.Translate("7869", 1507);
            ChBoxSch.Text = Translator.Translate("8831", 1504);
            BtnPlot.Text = Translator.Translate("9085", 1505);
            HeaderLabel2.HeaderText = Translator.Translate("8831", 1506);
            RbBtnColor.Text = Translator.Translate("6510", 1501);
            RbBtn3Color.Text = Translator.Translate("6592", 1502);
            HeaderLabel3.HeaderText = Translator.Translate("6786", 1503);

            // The wait cursor stays until the constructor ends, covering the creation of every
            // tile and the configuration import.
            this.Cursor = Cursors.WaitCursor;
            DruckerKachel hpLaserJet1012 = new DruckerKachel("HPLaserJet_1012", "HP LaserJet 1012");
            DruckerKachel HPLaserJet5200Series = new DruckerKachel("HPLaserJet_5200_Series", "HP LaserJet 5200 Series");
            DruckerKachel hpLaserJet6000 = new DruckerKachel("HPLaserJet_6000", "HP LaserJet 6000");
            DruckerKachel hpLaserJet6015MfpUfrii = new DruckerKachel("HPLaserJet_6015_mfp_ufrii", "HP LaserJet 6015 MFP UFRII");
            DruckerKachel plotterCYNERIO = new DruckerKachel("Plotter_CYNERIO", "Plotter CYNERIO");

            PnlDruck.Controls.Add(hpLaserJet1012);
            PnlDruck.Controls.Add(HPLaserJet5200Series);
            PnlDruck.Controls.Add(hpLaserJet6000);
            PnlDruck.Controls.Add(hpLaserJet6015MfpUfrii);
            PnlDruck.Controls.Add(plotterCYNERIO);

            hpLaserJet1012.Loaded += new EventHandler(ProgressControl_Loaded);
            HPLaserJet5200Series.Loaded += new EventHandler(ProgressControl_Loaded);
            hpLaserJet6000.Loaded += new EventHandler(ProgressControl_Loaded);
            hpLaserJet6015MfpUfrii.Loaded += new EventHandler(ProgressControl_Loaded);
            plotterCYNERIO.Loaded += new EventHandler(ProgressControl_Loaded);
            // This must match the five fixed tiles subscribed just above; user-defined tiles add
            // to it in the loop below.
            pendingLoads = 5;


            this.inventorApp = app;
            // Inside a constructor GetCurrentMethod returns the constructor itself, so this name
            // is ".ctor".
            UserControlName = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // Benutzerdefinierte Drucker hinzufügen
            foreach (var drucker in Configuration.GetPrinters())
            {
                // This checks whether the configured name is a substring of "Standarddrucker", not
                // whether the two are equal. For example, "Standarddrucker" or "drucker" is
                // skipped, while "Canon X" gets a tile.
                if ("Standarddrucker".Contains(drucker) == false)
                {
                    DruckerKachelBenDef druckerKachelBenDef = new DruckerKachelBenDef(drucker);

                    PnlDruck.Controls.Add(druckerKachelBenDef);

                    Configuration.Import(druckerKachelBenDef, "");

                    druckerKachelBenDef.DeleteClick += new EventHandler(PrinterKachel_DeleteClick);
                    druckerKachelBenDef.Loaded += new EventHandler(ProgressControl_Loaded);
                    // One more Loaded event is expected for each user-defined tile.
                    pendingLoads++;
                }
            }

            btPlus = new SfButton
            {
                Name = "BtPlus",
                Text = string.Empty,
                Image = Resources.Plus,
                ImageAlign = ContentAlignment.MiddleCenter,
                ImageLayout = ImageLayout.Center,
                ImageSize = new Size(Resources.Plus.Width, Resources.Plus.Height),
                Margin = new Padding(6)
            };

            //Ändert die größe des Buttons nach der des Icons
            btPlus.Size = new Size(this.btPlus.ImageMargin.Left + btPlus.ImageSize.Width + this.btPlus.ImageMargin.Right, this.btPlus.ImageMargin.Top + btPlus.ImageSize.Height + this.btPlus.ImageMargin.Bottom);
            // The plus button is added after every tile so that it appears last. It is found again
            // later by its Name "BtPlus".
            PnlDruck.Controls.Add(btPlus);

            this.btPlus.Click += new EventHandler(BtPlus_Click);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A tile added later through the plus button is not counted in pendingLoads. Its Loaded
        /// event takes the counter from 0 to -1, so the zero branch does not run again.
        /// </summary>
        private void ProgressControl_Loaded(object sender, EventArgs e)
        {

            // Anzahl der Elemente welche noch auf den Stream warten um ein Element vermindern
            pendingLoads--;

            // Wurde die letzte Sache geladen
            if (pendingLoads == 0)
            {
                // Gibt an das alle benötigten Sachen geladen wurden
                loadCount++;
                // Change tracking is switched back on only after every counted tile has reported
                // Loaded.
                this.ChangeManager.DisableContentChanged = false;
            }
        }

        private void UC_Vibrator_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fügt dem Controlcontainer einen neuen Drucker hinzu.
        /// </summary>
        private void BtPlus_Click(object sender, EventArgs e)
        {

            // A new tile starts with an empty printer name.
            DruckerKachelBenDef neueKachel = new DruckerKachelBenDef("");

            neueKachel.DeleteClick += new EventHandler(PrinterKachel_DeleteClick);
            neueKachel.Loaded += new EventHandler(ProgressControl_Loaded);

            // Controls.Add appends the tile after the plus button, so the button is moved back to
            // the end further down.
            PnlDruck.Controls.Add(neueKachel);

            // UserControlAdded aus
            userControlAddedHandler.Invoke(neueKachel, EventArgs.Empty);

            // Suche nach dem Plus-Knopf
            SfButton plusKnopfGefunden = PnlDruck.Controls["BtPlus"] as SfButton;
            // Example: with 5 fixed tiles, 2 custom tiles and the plus button, the new tile lands
            // at index 8. Count is then 9, so SetChildIndex puts the plus button at index 8,
            // behind the new tile.
            if (plusKnopfGefunden != null)
            {
                // Wenn Knopf gefunden, ans Ende verschieben
                PnlDruck.Controls.SetChildIndex(plusKnopfGefunden, PnlDruck.Controls.Count - 1);
            }

            // Scrolls the panel so the new tile, including its top margin, shows at the top, and
            // then gives it focus.
            PnlDruck.AutoScrollPosition = new System.Drawing.Point(neueKachel.Left, neueKachel.Top - neueKachel.Margin.Top);
            neueKachel.Focus();
        }

        /// <summary>
        /// Entfernt den in der Druckerkachel referenzierten Drucker aus der Liste im Controlcontainer.
        /// </summary>
        private void PrinterKachel_DeleteClick(object sender, EventArgs e)
        {
            // Only user-defined tiles are subscribed to DeleteClick; any other sender is ignored.
            DruckerKachelBenDef kachel = sender as DruckerKachelBenDef;
            if (kachel != null)
            {
                // The Removed event is raised before the tile leaves the panel, so subscribers can
                // still reach it through its parent.
                userControlRemovedHandler.Invoke(kachel, EventArgs.Empty);
                PnlDruck.Controls.Remove(kachel);
            }
        }

        /// <summary>
        /// Prüft alle Kacheln Vollständigkeit.
        /// </summary>
        private void Pnl_Leave(object sender, EventArgs e)
        {
            ErrorText = ""; // Verhindert das in anderer Kategorie eventuell bestehende Fehlermeldungen durch Wechseln des UCs wieder gelöscht werden
            // Only user-defined tiles are checked, and the loop stops at the first one that is
            // incomplete.
            foreach (var control in PnlDruck.Controls)
            {
                DruckerKachelBenDef tmpDruckController = control as DruckerKachelBenDef;
                if (tmpDruckController != null)
                {
                    string errstr;
                    if (!tmpDruckController.IsCompletlyFilledIn(out errstr))
                    {
                        // The part of the tile name after the first underscore is used. For
                        // example, "Drucker_Canon" gives "Canon - " followed by the message. With
                        // no underscore, IndexOf returns -1, so the whole name is used.
                        ErrorText = tmpDruckController.Name.Substring(tmpDruckController.Name.IndexOf('_') + 1) + " - " + errstr;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Ruft FrmPlotmarkierung auf.
        /// </summary>
        private void BtnPlot_Click(object sender, EventArgs e)
        {
            FrmPlotmarkierung plotmarkierung = new FrmPlotmarkierung(inventorApp);
            if (plotmarkierung.ShowDialog() == DialogResult.OK)
            {
                // Settings are exported only when the dialog closes with OK.
                PlotmarkierungEinstellungen.Export();
            }
        }

        /// <summary>
        /// Öffnet die Hilfe.
        /// </summary>
        private void Druck_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ITHelpManager.OpenHelp("6778");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the designer's component container when the control is disposed
                // explicitly.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
