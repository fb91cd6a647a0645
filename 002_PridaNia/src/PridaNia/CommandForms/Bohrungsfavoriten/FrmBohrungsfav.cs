/*
 * Shows a borderless window that lists hole favourites in a grid and lets the user move and resize
 * it by hand. Loading the window restores position, size and the colouring option from the user
 * settings, then links to an Inventor application: the one passed to the constructor, or a running
 * session found at load time. It then builds a table keyed on hole type, fills it from an XML file
 * in the localized configuration folder and binds it to the grid. Column colours and read-only
 * cells are set only after binding. The title-bar handlers and the grip handlers share one drag
 * flag and one start point, and WndProc turns the outer five pixels into native sizing borders.
 */
using IT2023Translate;
using FendaDor;
using CommonTools;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static PridaNia.Properties.Settings;
using static IT2023Translate.Translator;
using static FendaDor.Configuration;

namespace PridaNia.CommandForms.Bohrungsfavoriten
{
    public partial class FrmBohrungsfav : Form
    {
        /// <summary>
        /// Builds only the controls. inventorApp stays null here, so OnFormLoad looks for a running
        /// session, and userInputEvents stays null because it is readonly and set only by the other
        /// constructor.
        /// </summary>
        public FrmBohrungsfav()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the fields are set.
        /// Because userInputEvents is readonly, this is the only place it can be assigned.
        /// </summary>
        public FrmBohrungsfav(Inventor.Application app) : this()
        {
            inventorApp = app;
            userInputEvents = app.CommandManager.UserInputEvents;
        }

        #region Declarations

        /// <summary>
        /// These texts are translated once, when the type is first used. MarkReadOnlyCells compares
        /// cell values against this text, so the stored data must hold exactly the same translated
        /// string.
        /// </summary>
        public static string NICHTVORHANDEN = Translate("nicht vorhanden", 10900, "", "");

        public static string YesText = Translate("ja", 10901, "", "");

        public static string NEIN = Translate("nein", 10902, "", "");

        /// <summary>
        /// MarkReadOnlyCells leaves the Bohrungstiefe cell open for editing only when the row's
        /// Durchgangstyp cell holds exactly this value.
        /// </summary>
        public static string DURCH = "durch";

        public static string ABSTAND = "Abstand";

        public static string GEWINDETYP_NORMAL = "Normal";

        public static string GEWINDETYP_VERJÜNGEND = "Verjüngend";

        private readonly List<Inventor.HoleFeature> coloredHoles = new List<Inventor.HoleFeature>();

        private cSelect selector;

        private readonly Inventor.UserInputEvents userInputEvents;

        private Inventor.Application inventorApp;

        private Inventor.UnitsOfMeasure unitsOfMeasure;

        private bool hasChanges;

        /// <summary>
        /// Static, so every instance of the form shares it. OnFormLoad replaces it each time a
        /// window loads.
        /// </summary>
        private static DataTable colorAssignments;

        /// <summary>
        /// OnFormLoad joins this name to ConfigurationPathLocalized with a backslash to build the
        /// full path of the favourites file.
        /// </summary>
        private const string DataFileName = "Bohrungsfav2025.xml";

        private static string LogText;

        /// <summary>
        /// Zeigt an, ob eine kritische Exception im AddInServer ausgelöst wurde.
        /// </summary>
        public bool kritischeExceptionAusgelöst;

        private static List<string> KnownThreadDesignations;

        #endregion

        #region Native Konstanten

        /// <summary>
        /// These are the standard Windows hit-test codes. Returning one of them from WM_NCHITTEST
        /// makes Windows treat the point as that border or corner and start its native sizing.
        /// </summary>
        private const int wmNcHitTest = 132;

        private const int htLeft = 10;

        private const int htRight = 11;

        private const int htTop = 12;

        private const int htTopLeft = 13;

        private const int htTopRight = 14;

        private const int htBottom = 15;

        private const int htBottomLeft = 16;

        private const int htBottomRight = 17;

        /// <summary>
        /// Zeigt an, ob die Form verschieblich ist
        /// </summary>
        private bool isDragging;

        /// <summary>
        /// Speichert den Klickpunkt
        /// </summary>
        private Point dragStartPoint;

        private Size savedSize;

        private DataTable favoriteTable;

        private Rectangle dragBox;

        private int activeScreen;

        #endregion

        #region Steuerelemente

        private IContainer components;

        private SfButton btnAdd;

        private SfButton btnEdit;

        private SfButton btnRemove;

        private SfButton btnCopyRow;

        private DataGridView favoritesGrid;

        private SfButton assignSketchPointsButton;

        private SfButton assignHoleButton;

        private ToolTip toolTip;

        private LinkLabel linkHelp;

        private SfButton assignAllButton;

        private SfButton btnCancel;

        private SfButton btnApply;

        private SfButton btnRefresh;

        private SfButton btnFilterAll;

        private Panel filterPanel;

        private SfButton btnFilterPlain;

        private SfButton btnFilterCounterbores;

        private SfButton btnFilterCountersinks;

        private CheckBox checkBoxFilter;

        private SfButton btnHelp;

        public SfButton btnSchließen;

        public CheckBoxAdv cbBohrungEinfärben;

        private Panel titleBar;

        private System.Windows.Forms.Label lblTitle;

        private SfButton btnMinimize;

        private SfButton btnClose;

        private System.Windows.Forms.Label lblStatus;

        private LinkLabel linkReset;

        private Panel leftPanel;

        private Panel rightPanel;

        private PictureBox logoPicture;

        private SfButton btnSettings;

        private ContextMenuStrip contextMenu;

        private ToolStripMenuItem contextEditItem;

        private ToolStripMenuItem contextDeleteItem;

        private FlowLayoutPanel buttonFlowPanel;

        private PictureBox previewPicture;

        #endregion

        #region Überschriebene Methoden

        /// <summary>
        /// Windows Message Behandlung für ie Größenänderung der Form
        /// Dadurch lässt sich die Form an allen Rändern, ohne einen Rand zu zeichnen, individuell vergrößern / verkleinern
        /// Wichtig ist, anzumerken, dass Msg == 132 heißt: WM_NCHITTEST, und, dass sich dieser Code daher nur innehalb von  
        /// WndProc befinden darf, da FormBorderStyle = none, WM_NCHITTEST nicht mehr automatisch behandelt.
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first and sets the normal result. The code below only
            // overrides it inside the 5-pixel edge band, so clicks in the interior keep their
            // usual behaviour.
            base.WndProc(ref m);
            if (m.Msg == wmNcHitTest)
            {
                // LParam holds the cursor in screen coordinates, with X in the low word and Y in
                // the high word. The cast to short keeps negative values on monitors left of or
                // above the primary screen. For example, 0xFFF60014 gives X = 20 and Y = -10.
                var cursor = new Point((short) ((int) m.LParam.ToInt64() & 0xFFFF), (short) ((int) m.LParam.ToInt64() >> 16 & 0xFFFF));
                // The point is converted to client coordinates so it can be compared against
                // ClientSize.
                cursor = PointToClient(cursor);

                // The bands are inclusive, so each is 6 pixels wide (0 to 5). Corners are tested
                // inside the X bands first, so a point in both bands gets a diagonal code.
                // Example: with ClientSize 400×300, the cursor at (2, 298) has X ≤ 5 and Y ≥ 295,
                // which gives htBottomLeft.
                if (cursor.X <= 5)
                    if (cursor.Y <= 5)
                        m.Result = (IntPtr) htTopLeft;
                    else if (cursor.Y >= ClientSize.Height - 5)
                        m.Result = (IntPtr) htBottomLeft;
                    else
                        m.Result = (IntPtr) htLeft;
                else if (cursor.X >= ClientSize.Width - 5)
                    if (cursor.Y <= 5)
                        m.Result = (IntPtr) htTopRight;
                    else if (cursor.Y >= ClientSize.Height - 5)
                        m.Result = (IntPtr) htBottomRight;
                    else
                        m.Result = (IntPtr) htRight;
                else if (cursor.Y <= 5)
                    m.Result = (IntPtr) htTop;
                else if (cursor.Y >= ClientSize.Height - 5)
                    m.Result = (IntPtr) htBottom;
            }
        }

        #endregion

        #region Eventhandler

        #region Verschieben und Vergrößern

        /// <summary>
        /// pfE1: Zeigt an, dass die Maustaste auf der Form gedrückt ist
        /// pfE2: Die Position der Maus wird gespeichert
        /// pfE3: Die Größe wird geändert
        /// </summary>
        private void OnTitleMouseDown(object sender, MouseEventArgs e)
        {
            // e.Location is relative to the title control, not to the form. That is why the move
            // handler can use the offset from this point directly.
            isDragging = true; //pfE1
            dragStartPoint = e.Location; //pfE2
        }

        private void OnTitleMouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging == false)
                return;

            // The title control moves with the form, so e minus dragStartPoint is the mouse travel
            // since the last event. Adding it to Location keeps the grabbed point under the
            // cursor. Example: grabbed at (30,10), mouse now at (35,12), so the form moves by
            // (5,2). Update repaints at once instead of waiting for the message queue.
            Location = new Point(Location.X - dragStartPoint.X + e.X, Location.Y - dragStartPoint.Y + e.Y); //pfE3
            Update();
        }

        private void OnTitleMouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false; //pfE1
        }

        /// <summary>
        /// The grip handlers below reuse isDragging and dragStartPoint from the title-bar handlers.
        /// A drag on one control must end with MouseUp before a drag on the other starts.
        /// </summary>
        private void OnResizeGripEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.SizeNWSE;
        }

        private void OnGripMouseDown(object sender, MouseEventArgs e)
        {
            isDragging = true; //pfE1
            dragStartPoint = e.Location; //pfE2
        }

        private void OnGripMouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging == false)
                return;

            // Width and height change by how far the mouse is from where the button went down, in
            // the grip's coordinates. Example: pressed at (4,4), now at (10,7), so Width grows by
            // 6 and Height by 3. Negative offsets shrink the form.
            int xDiff = e.X - dragStartPoint.X;
            int yDiff = e.Y - dragStartPoint.Y;
            Height += yDiff;
            Width += xDiff;
            Update();
        }

        private void OnGripMouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false; //pfE1
        }

        private void OnResizeGripLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        #endregion

        #region Titelbuttons

        /// <summary>
        /// The hover colours set here are restored to the system defaults by the matching
        /// MouseLeave handler.
        /// </summary>
        private void OnMinimizeMouseEnter(object sender, EventArgs e)
        {
            btnMinimize.BackColor = SystemColors.GradientActiveCaption;
            btnMinimize.ForeColor = Color.DarkRed;
        }

        private void OnMinimizeMouseLeave(object sender, EventArgs e)
        {
            btnMinimize.BackColor = SystemColors.Control;
            btnMinimize.ForeColor = SystemColors.ControlText;
        }

        private void OnMinimizeClick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void OnCloseMouseEnter(object sender, EventArgs e)
        {
            btnClose.ForeColor = Color.White;
            btnClose.BackColor = Color.DarkRed;
        }

        private void OnCloseMouseLeave(object sender, EventArgs e)
        {
            btnClose.ForeColor = SystemColors.ControlText;
            btnClose.BackColor = SystemColors.Control;
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        private void OnFormLoad(object sender, EventArgs e)
        {
            // The saved position is only used if it lies inside the working area of a connected
            // screen. Otherwise the window opens 100 pixels right of and below the Inventor main
            // window, or where it would open anyway while no Inventor application is set yet, so it
            // never opens off-screen.
            var minPosition = Default.BohrungenEinfärben_LetztePos;
            // Any screen whose working area contains the saved top-left point counts. The rest of
            // the window rectangle is not checked.
            var inScreen = false;
            Screen[] screens = Screen.AllScreens;
            for (var i = 0; i < screens.Length; i++) {
                if (screens[i].WorkingArea.Contains(minPosition))
                {
                    inScreen = true;
                    break;
                }
            }

            if (!inScreen)
            {
                minPosition = inventorApp == null ? Location : new Point(inventorApp.Left + 100, inventorApp.Top + 100);
            }
            Location = minPosition;
            // Size and the colouring option are restored from the user settings before the session
            // check, so they apply even if no Inventor session is found.
            // No size saved yet (empty) keeps the designer size.
            if (!Default.BohrungenEinfärben_LetzteSize.IsEmpty) Size = Default.BohrungenEinfärben_LetzteSize;
            cbBohrungEinfärben.Checked = Default.BohrungenEinfärben_EinfärbenNachZuweisung;
            
            // This branch is taken when the form was built with the parameterless constructor. If
            // no session is found, the method returns before the table is built, so the grid stays
            // unbound.
            if (inventorApp == null)
            {
                try
                {
                    inventorApp = Marshal2.GetActiveObject(StringTable.hvk(121900)) as Inventor.Application;
                }
                catch
                {
                    MessageBoxAdv.Show(this, "Es ist keine Inventor-Sitzung aktiv.", Text, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
            }

            // The units are read from the document that is active when the window loads.
            unitsOfMeasure = inventorApp.ActiveDocument.UnitsOfMeasure;


            #region Datentabelle vorbereiten

            // The colour assignments are loaded into the shared static field before the favourites
            // table exists.
            colorAssignments = FrmBohrungsFavFarbenVerwalten.FarbzuweisungenImportieren();

            var table = new DataTable("XmlDaten");

            table.Columns.Add("Bohrungsart", typeof(string)).Caption =
                Translate("Bohrungsart", 10920, "", "");
            // The unique primary key on Bohrungsart allows only one row per hole type. A second
            // row with the same key violates the constraint.
            table.Columns["Bohrungsart"].Unique = true;
            table.PrimaryKey = new[] {table.Columns["Bohrungsart"]};

            table.Columns.Add("Farbe", typeof(string)).Caption =
                Translate("Farbe", 109021, "", "");

            table.Columns.Add("BezeichnungBohrung", typeof(string));

            //--Flächensenker--
            table.Columns.Add("Ansenkung", typeof(string)).Caption =
                Translate("Ansenkung", 10922, "", "");
            table.Columns.Add("Ansenkungstiefe", typeof(string)).Caption =
                Translate("Ansenkungstiefe", 10923, "", "");

            //--Gewinde--
            table.Columns.Add("Gewindetiefe", typeof(string)).Caption =
                Translate("Gewindetiefe", 10924, "", "");
            table.Columns.Add("Gewindetyp", typeof(string)).Caption =
                Translate("Gewindetyp", 10925, "", "");

            //--Zylindrische Bohrung--
            table.Columns.Add("Durchgangstyp", typeof(string)).Caption =
                Translate("Durchgangstyp", 10926, "", "");
            // The column name comes from the string table. The same lookup is used again when the
            // column is styled, so both calls must return the same name.
            table.Columns.Add(StringTable.hvk(122442), typeof(string));
            table.Columns.Add("Bohrungstiefe", typeof(string)).Caption =
                Translate("Bohrungstiefe", 10927, "", "");

            //--Senkbohrung--
            table.Columns.Add("Ø Senkung", typeof(string)).Caption =
                Translate("Ø Senkung", 10928, "", "");
            table.Columns.Add("Senkungstiefe", typeof(string)).Caption =
                Translate("Senkungstiefe", 10929, "", "");

            //--Versatzwinkel (für Versatzbohrungen)--
            table.Columns.Add("Versatzabstand", typeof(string)).Caption =
                Translate("Versatzabstand", 10930, "", "");
            table.Columns.Add("Tiefe (Spitze)", typeof(string)).Caption =
                Translate("Tiefe (Spitze)", 10931, "", "");

            //--Aussenseite--
            table.Columns.Add("V-Tiefe", typeof(string)).Caption =
                Translate("V-Tiefe", 10932, "", "");
            table.Columns.Add("V-Winkel", typeof(string)).Caption =
                Translate("V-Winkel", 10933, "", "");

            //--Innenseite--
            table.Columns.Add("SD-Tiefe", typeof(string)).Caption =
                Translate("SD-Tiefe", 10934, "", "");
            table.Columns.Add("SD-Winkel", typeof(string)).Caption =
                Translate("SD-Winkel", 10935, "", "");

            //--Exot--
            table.Columns.Add("Abstand", typeof(string)).Caption =
                Translate("Abstand", 10936, "", "");
            table.Columns.Add("Winkel", typeof(string)).Caption =
                Translate("Winkel", 10937, "", "");

            #endregion

            #region XML-Daten prüfen und einlesen

            var xmlPath = ConfigurationPathLocalized + @"\" + DataFileName;

            // If the file is missing, the grid shows every column but no rows.
            if (System.IO.File.Exists(xmlPath))
            {
                table.ReadXml(xmlPath);
            }

            #endregion

            #region Objekte in das Fenster schreiben

            // The handler is attached after ReadXml, so the rows loaded from the file do not raise
            // it. Only later changes do.
            table.RowChanged +=
                DataTableRowChanged; //Muss auch eingestellt werden, wenn Werte durch den Code geändert werden
            favoritesGrid.DataError += OnDataError;
            // Binding creates the grid columns from the table columns. Every
            // favoritesGrid.Columns[...] lookup below depends on this, so it must run first.
            favoritesGrid.DataSource = table;
            favoritesGrid.Tag = "";

            favoritesGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            // The frozen first column stays in view while the user scrolls sideways.
            favoritesGrid.Columns["Bohrungsart"].Frozen = true;

            // Column groups get separate background colours: LightYellow for the key, cylinder and
            // counterbore columns, Honeydew for the label and counterbore columns, and LightCyan
            // for the tip, V, SD and Abstand/Winkel columns.
            favoritesGrid.Columns["Bohrungsart"].DefaultCellStyle.BackColor = Color.LightYellow;

            favoritesGrid.Columns["BezeichnungBohrung"].DefaultCellStyle.BackColor = Color.Honeydew;
            favoritesGrid.Columns["Ansenkung"].DefaultCellStyle.BackColor = Color.Honeydew;
            favoritesGrid.Columns["Ansenkungstiefe"].DefaultCellStyle.BackColor = Color.Honeydew;

            favoritesGrid.Columns[StringTable.hvk(122442)].DefaultCellStyle.BackColor = Color.LightYellow;
            favoritesGrid.Columns["Bohrungstiefe"].DefaultCellStyle.BackColor = Color.LightYellow;
            favoritesGrid.Columns["Ø Senkung"].DefaultCellStyle.BackColor = Color.LightYellow;
            favoritesGrid.Columns["Senkungstiefe"].DefaultCellStyle.BackColor = Color.LightYellow;

            favoritesGrid.Columns["Tiefe (Spitze)"].DefaultCellStyle.BackColor = Color.LightCyan;
            favoritesGrid.Columns["V-Tiefe"].DefaultCellStyle.BackColor = Color.LightCyan;
            // Hidden columns stay in the table. They are only left out of the grid display.
            favoritesGrid.Columns["V-Tiefe"].Visible = false;
            favoritesGrid.Columns["V-Winkel"].DefaultCellStyle.BackColor = Color.LightCyan;
            favoritesGrid.Columns["SD-Tiefe"].Visible = false;
            favoritesGrid.Columns["SD-Winkel"].DefaultCellStyle.BackColor = Color.LightCyan;
            favoritesGrid.Columns["SD-Winkel"].Visible = false;
            favoritesGrid.Columns["Abstand"].DefaultCellStyle.BackColor = Color.LightCyan;
            favoritesGrid.Columns["Winkel"].DefaultCellStyle.BackColor = Color.LightCyan;

            #region BackColor-Fehler beheben

            // The header cells use their own BackColor only while visual styles are off. That is
            // why this line must come before the loop below.
            favoritesGrid.EnableHeadersVisualStyles = false; // Fix für Header-Highlightingfehler

            // Each header gets its column's cell colour. A column with no colour set, such as
            // SD-Tiefe, gets the default header colour.
            foreach (DataGridViewColumn dgvColumn in favoritesGrid.Columns)
                dgvColumn.HeaderCell.Style.BackColor =
                    dgvColumn.DefaultCellStyle.BackColor; // Fix für .BackColor-Verlust bei Spaltenerstellung

            #endregion

            favoritesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //Gesamte Zeile selektieren
            favoritesGrid.MultiSelect = false; //Mehrere Zeilen auswählen verbieten

            // This runs once, for the rows loaded from the XML file, after the columns and colours
            // exist.
            foreach (DataGridViewRow dataGridViewRow in favoritesGrid.Rows)
                MarkReadOnlyCells(dataGridViewRow);

            #endregion

        }

        /// <summary>
        /// Handling DataError replaces the grid's default error dialog with a message box showing
        /// the exception text.
        /// </summary>
        private void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBoxAdv.Show(this, e.Exception.Message, Text);
        }

        #region Zellfärbung

        /// <summary>
        /// Decides which cells of one grid row can be edited. The loop starts at index 1, so the
        /// first column, Bohrungsart, is never changed here. Empty cells and cells holding
        /// NICHTVORHANDEN become read-only but keep their normal text colour. The listed columns
        /// are always read-only. Bohrungstiefe is read-only unless Durchgangstyp equals DURCH. Any
        /// cell locked in the second branch gets grey text. Example: if Durchgangstyp is "Abstand",
        /// the Bohrungstiefe cell becomes read-only and grey.
        /// </summary>
        private void MarkReadOnlyCells(DataGridViewRow dgvRowNeu)
        {
            for (var columnindex = 1; columnindex < favoritesGrid.Columns.Count; columnindex++)
                if (dgvRowNeu.Cells[columnindex].Value is DBNull ||
                    (string) dgvRowNeu.Cells[columnindex].Value == NICHTVORHANDEN
                ) //Bei System.DBNull.Value (also count == 0) oder "nicht vorhanden", kann man nichts eintragen
                {
                    dgvRowNeu.Cells[columnindex].ReadOnly = true;
                }
                else
                {
                    switch (favoritesGrid.Columns[columnindex].Name)
                    {
                        case "Ansenkung":
                            dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                        case "Gewindetyp":
                            dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                        case "Bohrungstiefe":
                            if (dgvRowNeu.Cells["Durchgangstyp"].Value as string != DURCH)
                                dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                        case "Ø Senkung":
                            dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                        case "Senkungstiefe":
                            dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                        case "Versatzabstand":
                            dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                        case "Tiefe (Spitze)":
                            dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                        case "V-Tiefe":
                            dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                        case "V-Winkel":
                            dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                        case "SD-Tiefe":
                            dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                        case "SD-Winkel":
                            dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                        case "Abstand":
                            dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                        case "Winkel":
                            dgvRowNeu.Cells[columnindex].ReadOnly = true;
                            break;
                    }

                    // The grey text is applied only in this branch, so empty or not-present cells
                    // keep their normal colour even though they are read-only.
                    if (dgvRowNeu.Cells[columnindex].ReadOnly)
                        dgvRowNeu.Cells[columnindex].Style.ForeColor = Color.Gray;
                }
        }

        #endregion //--------------------------------------------

        #endregion
    }
}
