/*
 * A borderless, semi-transparent tool window that keeps a list of dimension-formatting favorites
 * and applies the chosen one to drawing dimensions the user picks in Inventor. The favorites sit
 * in a ListView whose fixed first row resets a dimension, and they are loaded from and saved to an
 * XML DataTable file in the localized configuration folder. The editor controls above the list
 * mirror the selected row; Add stores what they hold and the pick loop applies it. Once shown, the
 * form checks a hidden toggle that starts a loop of picks: each pick is resolved within ordinate
 * or baseline sets, then receives text, tolerance and suffix, or only a colour in colour mode,
 * until a pick returns nothing and the form closes. Window bounds, column widths, colour, height
 * and the empty-fields option persist in application settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using FendaDor;
using static CommonLib.User32DllHelper;
using MessageBoxAdv = Syncfusion.Windows.Forms.MessageBoxAdv;

namespace PridaNia.CommandForms.BemFavoriten;

/// <summary>
/// Form owned by the host main window; its own title strip, close button and edge hit-testing stand
/// in for the system border it lacks.
/// </summary>
public class FrmBemFav : Form
{
	/// <summary>
	/// Direction for moving favorites; both directions wrap around at the ends while row 0 stays in
	/// place.
	/// </summary>
	public enum Direction
	{
		Up,
		Down
	}

	/// <summary>
	/// Opacity while the form has focus; Form_Deactivate drops it to OpacityInactive and
	/// Form_Activated restores it.
	/// </summary>
	private const double OpacityActive = 0.96;

	private const double OpacityInactive = 0.7;

	private readonly Inventor.Application inventorApp;

	/// <summary>
	/// Height applied at construction: 264 unless BtnCancel_Click saved a positive height earlier.
	/// </summary>
	private readonly int startHeight;

	/// <summary>
	/// Base name of the favorites store: LoadListView and SaveListView build the path
	/// &lt;config&gt;\&lt;name&gt;_Table.xml from it, and it also becomes the saved DataTable name.
	/// </summary>
	private readonly string favoritesTableName = IT2023Translate.Translator.Translate("⌑ü╚╔", 10700);

	/// <summary>
	/// Summed height of the list row and the button row, captured when BtnToggleList_Click
	/// collapses them so that expanding adds the same amount back; it is 0 until the first
	/// collapse.
	/// </summary>
	private int collapsedRowsHeight;

	/// <summary>
	/// Set by Form_Shown so the first check of chkSelect does not collapse the visible list;
	/// ChkSelect_CheckedChanged clears it on that first use.
	/// </summary>
	private bool listToggleSuppressed;

	/// <summary>
	/// Win32 hit-test message and the HT* results that WndProc returns so the borderless form can
	/// be resized from its edges.
	/// </summary>
	private const int WM_NCHITTEST = 132;

	private const int HTLEFT = 10;

	private const int HTRIGHT = 11;

	private const int HTTOP = 12;

	private const int HTTOPLEFT = 13;

	private const int HTTOPRIGHT = 14;

	private const int HTBOTTOM = 15;

	private const int HTBOTTOMLEFT = 16;

	private const int HTBOTTOMRIGHT = 17;

	/// <summary>
	/// Current pick session; ChkSelect_CheckedChanged rebuilds it for every pick, and
	/// BtnCancel_Click stops it through bStillSelecting.
	/// </summary>
	private InventorTools.cSelectDim dimensionSelector;

	/// <summary>
	/// One-shot flag set by BtnDelete_Click so the SelectedIndexChanged raised by removing a row
	/// does not clear the editors; the handler resets it.
	/// </summary>
	private bool ignoreSelectionChange;

	/// <summary>
	/// True between a left press on the title strip and the mouse release; LayoutMain_MouseMove
	/// moves the form only while it is set.
	/// </summary>
	private bool isDragging;

	/// <summary>
	/// Client point of the press, kept as the fixed offset between cursor and form during a drag.
	/// </summary>
	private Point dragStartPoint;

	private IContainer components;

	private ComboBox cmbTolerance;

	private Syncfusion.Windows.Forms.Tools.TextBoxExt txtTolUpper;

	private Syncfusion.Windows.Forms.Tools.TextBoxExt txtTolLower;

	private Label lblText;

	private Syncfusion.Windows.Forms.Tools.TextBoxExt txtDimensionText;

	private CheckBox chkSelect;

	private Syncfusion.WinForms.Controls.SfButton btnToggleList;

	private ListView lvFavorites;

	private ColumnHeader colSymbol;

	private ColumnHeader colText;

	private ColumnHeader colTolerance;

	private ColumnHeader colUpper;

	private ColumnHeader colLower;

	private ColumnHeader colSuffix;

	private Syncfusion.Windows.Forms.Tools.TextBoxExt txtSuffix;

	private ComboBox cmbSymbol;

	private Syncfusion.WinForms.Controls.SfButton btnDelete;

	private Syncfusion.WinForms.Controls.SfButton btnAdd;

	private Syncfusion.WinForms.Controls.SfButton btnSave;

	private Syncfusion.WinForms.Controls.SfButton btnCancel;

	private Syncfusion.WinForms.Controls.SfButton btnUp;

	private LinkLabel lnkHelp;

	private Syncfusion.WinForms.Controls.SfButton btnDown;

	private Syncfusion.WinForms.Controls.SfButton btnClose;

	private ColorDialog colorDialog;

	private CheckBox chkColor;

	private Syncfusion.WinForms.Controls.SfButton btnColorPick;

	private ToolTip toolTip;

	private CheckBox chkTransferEmpty;

	private ColumnHeader colDescription;

	private Syncfusion.Windows.Forms.Tools.TextBoxExt txtDescription;

	private TableLayoutPanel layoutMain;

	private FlowLayoutPanel flowButtonsLeft;

	private FlowLayoutPanel flowButtonsRight;

	/// <summary>
	/// Localizes captions, tolerance entries and tooltips, makes the Inventor main window the
	/// owner, then sizes the window. InitializeComponent must run first because every later line
	/// touches designer controls.
	/// </summary>
	public FrmBemFav(Inventor.Application oApp)
	{
		InitializeComponent();

		btnAdd.Text = IT2023Translate.Translator.Translate("⌑ü╗¬", 10702);

		btnCancel.Text = IT2023Translate.Translator.Translate("⌑ü╗ì", 10706);

		btnSave.Text = IT2023Translate.Translator.Translate("⌑ü╗ð", 10707);

		btnDelete.Text = IT2023Translate.Translator.Translate("⌑ü╗▄", 10703);

		btnUp.Text = IT2023Translate.Translator.Translate(StringTable.hvk(75344), 10704);

		btnDown.Text = IT2023Translate.Translator.Translate(StringTable.hvk(81458), 10705);

		// Replaces the designer's tolerance entries with translated ones. Index 0 stays empty, and
		// index 1 is the same translated entry the pick loop uses to reset a tolerance, so lookups
		// by index or exact text depend on this order.
		cmbTolerance.Items.Clear();
		cmbTolerance.Items.AddRange(new object[]
		{
			"",
			IT2023Translate.Translator.Translate("⌑ü╚ñ", 11020),
			IT2023Translate.Translator.Translate("⌑ü╚ü", 11021),
			IT2023Translate.Translator.Translate("⌑ü╩¬", 11022),
			IT2023Translate.Translator.Translate("⌑ü╩⌐", 11011),
			IT2023Translate.Translator.Translate("⌑ü╩ó", 11012),
			IT2023Translate.Translator.Translate("⌑ü╩ú", 11013),
			IT2023Translate.Translator.Translate("⌑ü╩¿", 11014),
			IT2023Translate.Translator.Translate("⌑ü╩Á", 11025),
			IT2023Translate.Translator.Translate("⌑ü╩ÿ", 11026),
			IT2023Translate.Translator.Translate("⌑ü╩Ï", 11015),
			IT2023Translate.Translator.Translate("⌑ü╩ð", 11016),
			IT2023Translate.Translator.Translate("⌑ü╩ÿ", 11017),
			IT2023Translate.Translator.Translate("⌑ü╩Ó", 11018)
		});

		// Row 0 is the fixed reset row built in InitializeComponent; its tolerance cell gets the
		// translated text that ChkSelect_CheckedChanged compares against to recognise it.
		lvFavorites.Items[0].SubItems[2].Text = IT2023Translate.Translator.Translate("⌑ü╩ô", 10708);

		toolTip.SetToolTip(cmbTolerance, IT2023Translate.Translator.Translate("⌑ü░¤", 10709));

		toolTip.SetToolTip(lblText, IT2023Translate.Translator.Translate("⌑ü▒Æ", 10712));

		toolTip.SetToolTip(txtDimensionText, IT2023Translate.Translator.Translate("⌑ü▒¢", 10713));

		toolTip.SetToolTip(chkSelect, IT2023Translate.Translator.Translate("⌑ü▓ó", 10720));

		toolTip.SetToolTip(txtDescription, IT2023Translate.Translator.Translate("⌑ü╚Ï", 10716));

		toolTip.SetToolTip(btnColorPick, IT2023Translate.Translator.Translate("⌑ü╔╔", 10717));

		toolTip.SetToolTip(txtTolUpper, IT2023Translate.Translator.Translate("⌑ü╔╦", 10710));

		toolTip.SetToolTip(txtTolLower, IT2023Translate.Translator.Translate("⌑ü▓╔", 10711));

		toolTip.SetToolTip(txtSuffix, IT2023Translate.Translator.Translate("⌑ü╠Ê", 10714));

		toolTip.SetToolTip(cmbSymbol, IT2023Translate.Translator.Translate("⌑ü╠©", 10715));

		toolTip.SetToolTip(chkColor, IT2023Translate.Translator.Translate("⌑ü╔¡", 10718));

		toolTip.SetToolTip(chkTransferEmpty, IT2023Translate.Translator.Translate("⌑ü╔ª", 10719));

		inventorApp = oApp;
		chkColor.Text = IT2023Translate.Translator.Translate(StringTable.hvk(75428), 10701);
		// Sets the host main frame as owner via GWL_HWNDPARENT, so the form stays above that
		// window and minimizes with it.
		CommonLib.User32DllHelper.SetWindowLongPtr64(Handle, GWLParameter.GWL_HWNDPARENT, oApp.MainFrameHWND);

		// Position is restored before the height is fixed, so the start height set below overrides
		// the height of any restored bounds.
		RestoreWindowPosition();
		startHeight = 264;
		// A failing settings read is ignored and the 264 default stays.
		try
		{
			if (PridaNia.Properties.Settings.Default.BemFav_LetzteStarthöhe > 0)
			{
				startHeight = PridaNia.Properties.Settings.Default.BemFav_LetzteStarthöhe;
			}
		}
		catch
		{
		}

		base.Height = startHeight;
		// Overrides the designer padding of 10; the 4-pixel rim lies inside the 5-pixel band where
		// WndProc reports resize edges.
		Padding = new Padding(4);
	}

	/// <summary>
	/// Lets the default handler answer first, then for WM_NCHITTEST replaces that answer with a
	/// resize code when the cursor is within 5 pixels of an edge. Left and right edges and the
	/// corners always report resizing. Top and bottom edges report it only while list row 1 has a
	/// height, so a collapsed form can only be widened. With a client width of 732, x = 728 counts
	/// as the right edge.
	/// </summary>
	protected override void WndProc(ref Message m)
	{
		base.WndProc(ref m);
		if (m.Msg != WM_NCHITTEST)
		{
			return;
		}

		// LParam carries the screen point as two signed 16-bit halves; casting each half to short
		// keeps negative coordinates on monitors left of or above the primary one.
		Point point = new Point((short)((long)m.LParam & 0xFFFF), (short)(((long)m.LParam >> 16) & 0xFFFF));
		point = PointToClient(point);
		if (point.X <= 5)
		{
			if (point.Y <= 5)
			{
				m.Result = new IntPtr(HTTOPLEFT);
			}
			else if (point.Y >= ClientSize.Height - 5)
			{
				m.Result = new IntPtr(HTBOTTOMLEFT);
			}
			else
			{
				m.Result = new IntPtr(HTLEFT);
			}
		}
		else if (point.X >= ClientSize.Width - 5)
		{
			if (point.Y <= 5)
			{
				m.Result = new IntPtr(HTTOPRIGHT);
			}
			else if (point.Y >= ClientSize.Height - 5)
			{
				m.Result = new IntPtr(HTBOTTOMRIGHT);
			}
			else
			{
				m.Result = new IntPtr(HTRIGHT);
			}
		}
		else if (point.Y <= 5 && layoutMain.GetRowHeights()[1] > 0)
		{
			m.Result = new IntPtr(HTTOP);
		}
		else if (point.Y >= ClientSize.Height - 5 && layoutMain.GetRowHeights()[1] > 0)
		{
			m.Result = new IntPtr(HTBOTTOM);
		}
	}

	private void Form_MouseMove(object sender, MouseEventArgs e)
	{
	}

	/// <summary>
	/// Restores the saved bounds and state only if the saved rectangle overlaps the working area of
	/// a connected screen. Otherwise the form opens at the system default location but still takes
	/// the saved size, if one was stored.
	/// </summary>
	private void RestoreWindowPosition()
	{
		WindowState = FormWindowState.Normal;
		base.StartPosition = FormStartPosition.WindowsDefaultBounds;
		Rectangle windowPosition = PridaNia.Properties.Settings.Default.BemFav_WindowPosition;
		bool flag = false;
		Screen[] allScreens = Screen.AllScreens;
		// Stops at the first screen whose working area intersects the saved rectangle.
		for (int num = 0; num < allScreens.Length; num++)
		{
			Rectangle workingArea = allScreens[num].WorkingArea;
			if (!workingArea.IntersectsWith(windowPosition))
			{
				continue;
			}

			flag = true;
			break;
		}

		if (windowPosition != Rectangle.Empty && flag)
		{
			base.StartPosition = FormStartPosition.Manual;
			DesktopBounds = PridaNia.Properties.Settings.Default.BemFav_WindowPosition;
			WindowState = PridaNia.Properties.Settings.Default.BemFav_WindowState;
			return;
		}

		base.StartPosition = FormStartPosition.WindowsDefaultLocation;
		if (windowPosition != Rectangle.Empty)
		{
			base.Size = windowPosition.Size;
		}
	}

	/// <summary>
	/// Minimized is stored as Normal so the next start does not open minimized, and bounds are
	/// skipped while minimized so the last normal bounds survive.
	/// </summary>
	private void SaveWindowPosition()
	{
		FormWindowState windowState = base.WindowState;
		if (windowState == FormWindowState.Normal || windowState == FormWindowState.Maximized)
		{
			PridaNia.Properties.Settings.Default.BemFav_WindowState = base.WindowState;
		}
		else
		{
			PridaNia.Properties.Settings.Default.BemFav_WindowState = FormWindowState.Normal;
		}

		if (base.WindowState != FormWindowState.Minimized)
		{
			PridaNia.Properties.Settings.Default.BemFav_WindowPosition = DesktopBounds;
		}

		PridaNia.Properties.Settings.Default.Save();
	}

	/// <summary>
	/// Fills the symbol list with an empty entry and three single characters shown in the combo's
	/// symbol font; the pick loop wraps a one-character entry in an enlarged font tag.
	/// </summary>
	private void Form_Load(object sender, EventArgs e)
	{
		cmbSymbol.Items.Clear();
		cmbSymbol.Items.Add("");
		cmbSymbol.Items.Add(Convert.ToChar(110).ToString());
		cmbSymbol.Items.Add(Convert.ToChar(111).ToString());
		cmbSymbol.Items.Add(Convert.ToChar(96).ToString());
		txtTolUpper.Enabled = false;
		txtTolLower.Enabled = false;
		// Colour encoding shared by the whole form: a null Image means an explicit colour held in
		// BackColor, while the by-layer image means layer colour.
		chkColor.BackColor = Color.Red;
		try
		{
			if (PridaNia.Properties.Settings.Default.BemFav_BemassungsfarbeVerwenden)
			{
				chkColor.BackColor = PridaNia.Properties.Settings.Default.BemFav_Bemassungsfarbe;
				chkColor.Image = null;
			}
			else
			{
				chkColor.BackColor = SystemColors.Control;
				chkColor.Image = PridaNia.Properties.Resources.VonLayer;
			}
		}
		catch
		{
		}

		// Row buttons and Save start disabled; ShowSelectedFavorite enables the row buttons, and
		// Add or Delete enable Save.
		btnDelete.Enabled = false;
		btnUp.Enabled = false;
		btnDown.Enabled = false;
		btnSave.Enabled = false;
		LoadListView(ref lvFavorites, favoritesTableName);
		// Column widths are stored as Header=Width pairs joined by "||"; for example, "Text=40"
		// sets colText to 40. A pair without exactly one '=', or with a non-numeric width, is
		// skipped, and an unknown header matches no column.
		if (!string.IsNullOrEmpty(PridaNia.Properties.Settings.Default.BemFav_Spaltenbreiten))
		{
			string[] array = PridaNia.Properties.Settings.Default.BemFav_Spaltenbreiten.Split(new[] { "||" }, StringSplitOptions.None);
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				if (text.Split('=').Length != 2)
				{
					continue;
				}

				string text2 = text.Split('=')[0];
				foreach (ColumnHeader columnHeader in lvFavorites.Columns)
				{
					if (columnHeader.Text == text2 && int.TryParse(text.Split('=')[1], out var result))
					{
						columnHeader.Width = result;
						break;
					}
				}
			}
		}

		// Starts at the inactive opacity; Form_Activated raises it once the form gets focus.
		base.Opacity = OpacityInactive;
		// Checked is the fallback when the saved value cannot be read. Setting it fires
		// ChkTransferEmpty_CheckedChanged, which writes the value back to settings.
		chkTransferEmpty.Checked = true;
		try
		{
			chkTransferEmpty.Checked = PridaNia.Properties.Settings.Default.BemFav_LeereFelderUebertragen;
		}
		catch
		{
		}
	}

	/// <summary>
	/// Raises the suppression flag before checking chkSelect, so the pick loop starts without the
	/// list being collapsed.
	/// </summary>
	private void Form_Shown(object sender, EventArgs e)
	{
		listToggleSuppressed = true;
		chkSelect.Checked = true;
	}

	/// <summary>
	/// Switches colour mode. Turning it on clears and locks all text and tolerance editors and adds
	/// and selects a temporary bold tolerance entry. Turning it off removes that entry by exact
	/// text and refills the editors from the selected favorite. The list toggle is locked as well,
	/// so the list cannot be collapsed in colour mode.
	/// </summary>
	private void ChkColor_CheckedChanged(object sender, EventArgs e)
	{
		if (chkColor.Checked)
		{
			chkColor.BackgroundImage = PridaNia.Properties.Resources.btnPressed1;
			btnColorPick.Enabled = true;
			cmbSymbol.SelectedIndex = 0;
			txtDimensionText.Text = "";
			cmbTolerance.SelectedIndex = cmbTolerance.Items.Add(IT2023Translate.Translator.Translate("⌑ü╗╝", 10721));
			cmbTolerance.Font = new Font(cmbTolerance.Font, FontStyle.Bold);
			txtTolUpper.Text = "";
			txtTolLower.Text = "";
			txtSuffix.Text = "";
		}
		else
		{
			btnColorPick.Enabled = false;
			chkColor.BackgroundImage = PridaNia.Properties.Resources.btnReleased1;
			cmbTolerance.Items.RemoveAt(cmbTolerance.FindStringExact(IT2023Translate.Translator.Translate("⌑ü╗╝", 10721)));
			cmbTolerance.Font = new Font(cmbTolerance.Font, FontStyle.Regular);
			LvFavorites_Click(null, null);
		}

		cmbSymbol.Enabled = !chkColor.Checked;
		txtDimensionText.Enabled = !chkColor.Checked;
		cmbTolerance.Enabled = !chkColor.Checked;
		txtTolUpper.Enabled = !chkColor.Checked;
		txtTolLower.Enabled = !chkColor.Checked;
		txtSuffix.Enabled = !chkColor.Checked;
		btnToggleList.Enabled = !chkColor.Checked;
	}

	/// <summary>
	/// Runs the pick loop while checked. Each round asks the user to pick a dimension, and an empty
	/// pick ends the loop and closes the form. A pick is applied only if it resolves to a dimension
	/// and either a favorite is selected or colour mode is on; in colour mode only the text colour
	/// changes.
	/// </summary>
	private void ChkSelect_CheckedChanged(object sender, EventArgs e)
	{
		if (chkSelect.Checked)
		{
			chkSelect.BackColor = SystemColors.ActiveCaption;
			chkSelect.Image = PridaNia.Properties.Resources.Pfeilweiss_klein;
			// The first check, from Form_Shown, only clears the flag; later checks collapse the
			// list before picking starts.
			if (lvFavorites.Visible)
			{
				if (listToggleSuppressed)
				{
					listToggleSuppressed = false;
				}
				else
				{
					BtnToggleList_Click(null, null);
				}
			}

			bool flag = true;
			while (true)
			{
				dimensionSelector = new InventorTools.cSelectDim();
				Inventor.ObjectsEnumerator rSelectionSet = dimensionSelector.DoSelection(inventorApp, flag, IT2023Translate.Translator.Translate("⌑ü╗ó", 10722), out Inventor.Point2d cursorPosition);
				if (rSelectionSet.Count != 0)
				{
					// Inventor collections are 1-based, so index 1 is the first picked object.
					Inventor.DrawingDimension drawingDimension = (Inventor.DrawingDimension)rSelectionSet[1];
					drawingDimension = ResolveDimension(drawingDimension, cursorPosition);
					if (drawingDimension != null && (lvFavorites.SelectedItems.Count != 0 || chkColor.Checked))
					{
						if (!chkColor.Checked)
						{
							// Row 0 resets the dimension: its formatted text becomes just the
							// hvk(84081) token, and its tolerance becomes the type of the index-1
							// entry.
							if (lvFavorites.SelectedItems[0].SubItems[2].Text == IT2023Translate.Translator.Translate("⌑ü╗Å", 10708))
							{
								drawingDimension.Text.FormattedText = StringTable.hvk(84081);
								ApplyTolerance(drawingDimension, IT2023Translate.Translator.Translate("⌑ü╚ñ", 11020), "", "");
							}
							else
							{
								// Composes the new formatted text as symbol prefix + main text +
								// the hvk(84081) token + suffix. With chkTransferEmpty checked, an
								// empty editor field clears the matching part; unchecked, the part
								// the dimension already has is kept.
								string text = "";
								string oldSuffix = "";
								// Anything after the token in the current formatted text is the
								// existing suffix, kept in oldSuffix for the unchecked case.
								int num = drawingDimension.Text.FormattedText.IndexOf(StringTable.hvk(84081));
								if (num > -1 && drawingDimension.Text.FormattedText.Length > num + StringTable.hvk(84081).Length)
								{
									oldSuffix = drawingDimension.Text.FormattedText.Substring(num + StringTable.hvk(84081).Length);
								}

								// num2 finds an existing enlarged-font symbol prefix; num3 below
								// lands on the final '>' of the closing tag, so the Substring
								// taken from num2 includes the whole tag.
								int num2 = drawingDimension.Text.FormattedText.IndexOf("<font size=\"+1\">");
								// If no closing font tag exists, IndexOf gives -1 and num3 becomes
								// 5; the check below treats 5 as "no symbol prefix" and takes
								// the text from the start.
								int num3 = drawingDimension.Text.FormattedText.IndexOf("</font>") + 6;
								// A one-character symbol is wrapped in a +1 font tag unless the
								// plain text already starts with it. An empty symbol keeps the old
								// prefix only when empty fields are not transferred and a prefix
								// exists.
								if (cmbSymbol.SelectedItem != null)
								{
									string text2 = cmbSymbol.SelectedItem.ToString();
									if (text2.Length == 1)
									{
										if (!drawingDimension.Text.Text.StartsWith(text2))
										{
											text = "<font size=\"+1\">" + text2 + "</font>";
										}
									}
									else if (!chkTransferEmpty.Checked && num2 > -1)
									{
										text = drawingDimension.Text.FormattedText.Substring(num2, num3 - num2 + 1);
									}
								}

								string text3 = "";
								// With an empty text box and transfer off, the old main text is
								// cut out from after the prefix (or from the start when num3 is 5)
								// up to the token.
								if (txtDimensionText.Text.Length == 0)
								{
									if (!chkTransferEmpty.Checked && num > -1)
									{
										text3 = ((num3 == 5) ? drawingDimension.Text.FormattedText.Substring(0, num) : drawingDimension.Text.FormattedText.Substring(num3 + 1, num - num3 - 1));
									}
								}
								else
								{
									text3 = txtDimensionText.Text;
								}

								text = text + text3 + StringTable.hvk(84081);
								// A selected tolerance is applied with the bound values. With none
								// selected and transfer on, the tolerance is reset to the index-1
								// entry; otherwise it is left unchanged.
								if (cmbTolerance.SelectedItem != null && cmbTolerance.SelectedItem.ToString().Length > 0)
								{
									ApplyTolerance(drawingDimension, cmbTolerance.SelectedItem.ToString(), txtTolUpper.Text, txtTolLower.Text);
								}
								else if (chkTransferEmpty.Checked)
								{
									ApplyTolerance(drawingDimension, IT2023Translate.Translator.Translate("⌑ü╚ñ", 11020), "", "");
								}

								string text4 = "";
								if (txtSuffix.Text.Length == 0)
								{
									if (!chkTransferEmpty.Checked)
									{
										text4 = oldSuffix;
									}
								}
								else
								{
									text4 = txtSuffix.Text;
								}

								if (text4.Length > 0)
								{
									// The literal "'°" clears the suffix instead of being
									// appended.
									if (text4 == "'°")
									{
										text4 = "";
									}

									text += text4;
								}

								// Assigning FormattedText last writes the whole composed string in
								// one step.
								drawingDimension.Text.FormattedText = text;
							}
						}
						else if (chkColor.Image == null)
						{
							Inventor.Color color = ToInventorColor(chkColor.BackColor);
							color.ColorSourceType = Inventor.ColorSourceTypeEnum.kOverrideColor;
							drawingDimension.Text.Color = color;
						}
						else
						{
							Inventor.Color color2 = inventorApp.TransientObjects.CreateColor(0, 0, 0, 1.0);
							color2.ColorSourceType = Inventor.ColorSourceTypeEnum.kByLayerColor;
							drawingDimension.Text.Color = color2;
						}
					}

					// Any non-empty pick, applied or not, starts the next round.
					continue;
				}

				break;
			}

			// Reached only when a pick returns no objects.
			Close();
		}
	}

	/// <summary>
	/// Returns the dimension to change. It returns null on host versions below 14, or when a set
	/// member was picked without a cursor position. For an ordinate or baseline set it returns the
	/// member whose text origin lies nearest the cursor; otherwise it returns the picked dimension
	/// itself. For example, members whose text lies 2.0 and 0.5 away from the cursor yield the 0.5
	/// one.
	/// </summary>
	private Inventor.DrawingDimension ResolveDimension(Inventor.DrawingDimension oDrawDim, Inventor.Point2d oCursorPos)
	{
		if (inventorApp.SoftwareVersion.Major < 14)
		{
			return null;
		}

		Inventor.DrawingDimension drawingDimension = oDrawDim;
		Inventor.OrdinateDimension ordinateDimension = oDrawDim as Inventor.OrdinateDimension;
		if (ordinateDimension != null)
		{
			if (ordinateDimension.OrdinateDimensionSet != null)
			{
				if (oCursorPos == null)
				{
					return null;
				}

				Inventor.OrdinateDimension ordinateDimension2 = null;
				Inventor.OrdinateDimensionSet ordinateDimensionSet = ordinateDimension.OrdinateDimensionSet;
				// Starts at double.MaxValue so the first member always becomes the nearest; on a
				// tie the earlier member is kept, because only a strictly smaller distance
				// replaces it.
				double num = double.MaxValue;
				foreach (Inventor.OrdinateDimension ordinateDimension3 in ordinateDimensionSet.Members)
				{
					double num2 = oCursorPos.DistanceTo(ordinateDimension3.Text.Origin);
					if (num2 >= num)
					{
						continue;
					}

					num = num2;
					ordinateDimension2 = ordinateDimension3;
				}

				if (ordinateDimension2 != null)
				{
					drawingDimension = (Inventor.DrawingDimension)ordinateDimension2;
				}
			}
		}
		else
		{
			Inventor.LinearGeneralDimension linearGeneralDimension = oDrawDim as Inventor.LinearGeneralDimension;
			if (linearGeneralDimension != null && linearGeneralDimension.BaselineDimensionSet != null)
			{
				if (oCursorPos == null)
				{
					return null;
				}

				Inventor.LinearGeneralDimension linearGeneralDimension2 = null;
				Inventor.BaselineDimensionSet baselineDimensionSet = linearGeneralDimension.BaselineDimensionSet;
				double num3 = double.MaxValue;
				foreach (Inventor.LinearGeneralDimension linearGeneralDimension3 in baselineDimensionSet.Members)
				{
					double num4 = oCursorPos.DistanceTo(linearGeneralDimension3.Text.Origin);
					if (num4 >= num3)
					{
						continue;
					}

					num3 = num4;
					linearGeneralDimension2 = linearGeneralDimension3;
				}

				if (linearGeneralDimension2 != null)
				{
					drawingDimension = (Inventor.DrawingDimension)linearGeneralDimension2;
				}
			}
		}

		return drawingDimension;
	}

	private Inventor.ToleranceTypeEnum GetToleranceType(string selectedText)
	{
		Inventor.ToleranceTypeEnum result = Inventor.ToleranceTypeEnum.kDefaultTolerance;
		switch (selectedText)
		{
		case "Standard":
			result = Inventor.ToleranceTypeEnum.kDefaultTolerance;
			break;
		case "Basis":
			result = Inventor.ToleranceTypeEnum.kBasicTolerance;
			break;
		case "Reference":
			result = Inventor.ToleranceTypeEnum.kReferenceTolerance;
			break;
		case "Symmetric":
			result = Inventor.ToleranceTypeEnum.kSymmetricTolerance;
			break;
		case "Basic":
			result = Inventor.ToleranceTypeEnum.kDeviationTolerance;
			break;
		case "Symmetric Table":
			result = Inventor.ToleranceTypeEnum.kLimitsStackedTolerance;
			break;
		case "Lower Limit Table":
			result = Inventor.ToleranceTypeEnum.kLimitLinearTolerance;
			break;
		case "Max":
			result = Inventor.ToleranceTypeEnum.kMaxTolerance;
			break;
		case "Min":
			result = Inventor.ToleranceTypeEnum.kMinTolerance;
			break;
		case "Upper/Lower Symmetric Table":
			result = Inventor.ToleranceTypeEnum.kLimitsFitsStackedTolerance;
			break;
		case "Upper/Lower Limits Table":
			result = Inventor.ToleranceTypeEnum.kLimitsFitsLinearTolerance;
			break;
		case "Upper/Lower Limits":
			result = Inventor.ToleranceTypeEnum.kLimitsFitsShowTolerance;
			break;
		case "Upper/Lower Symmetric Limits":
			result = Inventor.ToleranceTypeEnum.kLimitsFitsShowSizeTolerance;
			break;
		}

		return result;
	}

	/// <summary>
	/// Sets the tolerance type named by selectedText, after NachDeutsch maps the displayed text to
	/// the key the switch uses. Numeric bounds lose degree signs and get a fixed decimal separator.
	/// Angular dimensions convert degrees to radians (1 becomes about 0.01745), and other
	/// dimensions divide by 10 (0.2 becomes 0.02). Fit types pass both strings through unchanged.
	/// Returns false after showing a message if parsing or the host call throws; an unmatched key
	/// changes nothing and still returns true.
	/// </summary>
	private bool ApplyTolerance(Inventor.DrawingDimension oDrawDim, string selectedText, string wert1, string wert2)
	{
		bool result = false;
		wert1 = wert1.Replace("°", "");
		wert2 = wert2.Replace("°", "");
		try
		{
			double num;
			double num2;
			Inventor.Tolerance tolerance = oDrawDim.Tolerance;
			string text = IT2023Translate.Translator.NachDeutsch(selectedText);
			switch (text)
			{
			case "":
			case "Standard":
				tolerance.SetToDefault();
				break;
			case "Basis":
				tolerance.SetToBasic();
				break;
			case "Reference":
				tolerance.SetToReference();
				break;
			case "Symmetric":
				num = System.Convert.ToDouble(CommonLib.Formatting.FixNumberDecimalSeparator(wert1));
				if (oDrawDim is Inventor.AngularGeneralDimension)
				{
					num = num * Math.PI / 180.0;
				}
				else
				{
					num /= 10.0;
				}

				tolerance.SetToSymmetric(num);
				break;
			case "Basic":
				num = System.Convert.ToDouble(CommonLib.Formatting.FixNumberDecimalSeparator(wert1));
				num2 = System.Convert.ToDouble(CommonLib.Formatting.FixNumberDecimalSeparator(wert2));
				if (oDrawDim is Inventor.AngularGeneralDimension)
				{
					num = num * Math.PI / 180.0;
					num2 = num2 * Math.PI / 180.0;
				}
				else
				{
					num /= 10.0;
					num2 /= 10.0;
				}

				tolerance.SetToDeviation(num, num2);
				break;
			case "Symmetric Table":
				num = System.Convert.ToDouble(CommonLib.Formatting.FixNumberDecimalSeparator(wert1));
				num2 = System.Convert.ToDouble(CommonLib.Formatting.FixNumberDecimalSeparator(wert2));
				if (oDrawDim is Inventor.AngularGeneralDimension)
				{
					num = num * Math.PI / 180.0;
					num2 = num2 * Math.PI / 180.0;
				}
				else
				{
					num /= 10.0;
					num2 /= 10.0;
				}

				tolerance.SetToLimits(Inventor.ToleranceTypeEnum.kLimitsStackedTolerance, num, num2);
				break;
			case "Lower Limit Table":
				num = System.Convert.ToDouble(CommonLib.Formatting.FixNumberDecimalSeparator(wert1));
				num2 = System.Convert.ToDouble(CommonLib.Formatting.FixNumberDecimalSeparator(wert2));
				if (oDrawDim is Inventor.AngularGeneralDimension)
				{
					num = num * Math.PI / 180.0;
					num2 = num2 * Math.PI / 180.0;
				}
				else
				{
					num /= 10.0;
					num2 /= 10.0;
				}

				tolerance.SetToLimits(Inventor.ToleranceTypeEnum.kLimitLinearTolerance, num, num2);
				break;
			case "Max":
				tolerance.SetToMax();
				break;
			case "Min":
				tolerance.SetToMin();
				break;
			case "Upper/Lower Symmetric Table":
				tolerance.SetToFits(Inventor.ToleranceTypeEnum.kLimitsFitsStackedTolerance, wert1, wert2);
				break;
			case "Upper/Lower Limits Table":
				tolerance.SetToFits(Inventor.ToleranceTypeEnum.kLimitsFitsLinearTolerance, wert1, wert2);
				break;
			case "Upper/Lower Limits":
				tolerance.SetToFits(Inventor.ToleranceTypeEnum.kLimitsFitsShowTolerance, wert1, wert2);
				break;
			case "Upper/Lower Symmetric Limits":
				tolerance.SetToFits(Inventor.ToleranceTypeEnum.kLimitsFitsShowSizeTolerance, wert1, wert2);
				break;
			}

			result = true;
		}
		catch
		{
			MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("⌑ü░©", 10723, selectedText, "") + "¡I" + IT2023Translate.Translator.Translate("⌑ü░è", 10724, wert1, wert2) + "¡J" + IT2023Translate.Translator.Translate("⌑ü░í", 10725, "", ""), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		return result;
	}

	/// <summary>
	/// Enables only the bound boxes the chosen type uses: none, the upper box alone for Symmetric,
	/// or both for deviation, limit and fit types. Disabling a box clears it through its
	/// EnabledChanged handler.
	/// </summary>
	private void CmbTolerance_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (cmbTolerance.SelectedItem == null)
		{
			return;
		}

		string text = IT2023Translate.Translator.NachDeutsch(cmbTolerance.SelectedItem.ToString());
		switch (text)
		{
		case "":
		case "Standard":
		case "Reference":
		case "Basis":
		case "Max":
		case "Min":
			txtTolUpper.Enabled = false;
			txtTolLower.Enabled = false;
			break;
		case "Symmetric":
			txtTolUpper.Enabled = true;
			txtTolLower.Enabled = false;
			break;
		case "Basic":
		case "Symmetric Table":
		case "Lower Limit Table":
		case "Upper/Lower Symmetric Table":
		case "Upper/Lower Limits Table":
		case "Upper/Lower Limits":
		case "Upper/Lower Symmetric Limits":
			txtTolUpper.Enabled = true;
			txtTolLower.Enabled = true;
			break;
		}
	}

	/// <summary>
	/// Clearing on disable means a disabled box never holds a value that Add would store or a pick
	/// would apply.
	/// </summary>
	private void TxtTolUpper_EnabledChanged(object sender, EventArgs e)
	{
		if (!txtTolUpper.Enabled)
		{
			txtTolUpper.Text = "";
		}
	}

	private void TxtTolLower_EnabledChanged(object sender, EventArgs e)
	{
		if (!txtTolLower.Enabled)
		{
			txtTolLower.Text = "";
		}
	}

	/// <summary>
	/// Any selection change restores regular fonts, clears the editors and disables the row
	/// buttons; LvFavorites_Click then refills them when exactly one row is selected. A deletion
	/// sets ignoreSelectionChange to skip this reset once.
	/// </summary>
	private void LvFavorites_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (ignoreSelectionChange)
		{
			ignoreSelectionChange = false;
			return;
		}

		foreach (ListViewItem listViewItem in lvFavorites.Items)
		{
			listViewItem.Font = new Font(listViewItem.Font, FontStyle.Regular);
			foreach (ListViewItem.ListViewSubItem listViewSubItem in listViewItem.SubItems)
			{
				listViewSubItem.Font = new Font(listViewSubItem.Font, FontStyle.Regular);
			}
		}

		cmbSymbol.SelectedIndex = 0;
		cmbTolerance.SelectedIndex = 0;
		txtSuffix.Text = "";
		txtTolLower.Text = "";
		txtTolUpper.Text = "";
		btnUp.Enabled = false;
		txtDimensionText.Text = "";
		btnDelete.Enabled = false;
		btnDown.Enabled = false;
	}

	private void LvFavorites_Click(object sender, EventArgs e)
	{
		if (lvFavorites.SelectedItems.Count == 1)
		{
			ShowSelectedFavorite();
		}
	}

	/// <summary>
	/// Copies the selected row's cells into the editors, bolds that row, italicises every row whose
	/// tolerance cell equals hvk(164356), and enables the row buttons for any row except row 0. A
	/// row must be selected. A row with no seventh cell leaves the description box unchanged.
	/// </summary>
	private void ShowSelectedFavorite()
	{
		ListViewItem listViewItem = lvFavorites.SelectedItems[0];
		cmbSymbol.SelectedIndex = cmbSymbol.FindStringExact(listViewItem.Text);
		txtDimensionText.Text = listViewItem.SubItems[1].Text;
		// That tolerance text maps to the empty entry at index 0. Other texts are looked up by
		// exact match, and the -1 that FindStringExact returns for an unknown text leaves nothing
		// selected.
		if (listViewItem.SubItems[2].Text == StringTable.hvk(164356))
		{
			cmbTolerance.SelectedIndex = 0;
		}
		else
		{
			cmbTolerance.SelectedIndex = cmbTolerance.FindStringExact(listViewItem.SubItems[2].Text);
		}

		txtTolUpper.Text = listViewItem.SubItems[3].Text;
		txtTolLower.Text = listViewItem.SubItems[4].Text;
		txtSuffix.Text = listViewItem.SubItems[5].Text;
		if (listViewItem.SubItems.Count > 6)
		{
			txtDescription.Text = listViewItem.SubItems[6].Text;
		}

		foreach (ListViewItem listViewItem2 in lvFavorites.Items)
		{
			if (!listViewItem2.Selected)
			{
				listViewItem2.Font = new Font(listViewItem2.Font, FontStyle.Regular);
				foreach (ListViewItem.ListViewSubItem listViewSubItem in listViewItem2.SubItems)
				{
					listViewSubItem.Font = new Font(listViewSubItem.Font, FontStyle.Regular);
				}
			}
			else
			{
				listViewItem2.Font = new Font(listViewItem2.Font, FontStyle.Bold);
				foreach (ListViewItem.ListViewSubItem listViewSubItem2 in listViewItem2.SubItems)
				{
					listViewSubItem2.Font = new Font(listViewSubItem2.Font, FontStyle.Bold);
				}
			}

			if (listViewItem2.SubItems[2].Text == StringTable.hvk(164356))
			{
				listViewItem2.Font = new Font(listViewItem2.Font, listViewItem2.Font.Style | FontStyle.Italic);
				foreach (ListViewItem.ListViewSubItem listViewSubItem3 in listViewItem2.SubItems)
				{
					listViewSubItem3.Font = new Font(listViewSubItem3.Font, listViewSubItem3.Font.Style | FontStyle.Italic);
				}
			}
		}

		if (listViewItem.Index != 0)
		{
			btnAdd.Enabled = true;
			btnDelete.Enabled = true;
			btnUp.Enabled = true;
			btnDown.Enabled = true;
		}
	}

	/// <summary>
	/// Row 0 stays first, so a request to move it is refused here.
	/// </summary>
	private void BtnUp_Click(object sender, EventArgs e)
	{
		if (lvFavorites.SelectedIndices[0] == 0)
		{
			return;
		}

		MoveListViewItems(lvFavorites, Direction.Up);
	}

	private void BtnDown_Click(object sender, EventArgs e)
	{
		if (lvFavorites.SelectedIndices[0] == 0)
		{
			return;
		}

		MoveListViewItems(lvFavorites, Direction.Down);
	}

	/// <summary>
	/// Collects the selected rows, moves them, then refocuses the list and refreshes the editors;
	/// with HideSelection off, the moved row stays visibly selected.
	/// </summary>
	public void MoveListViewItems(ListView listView, Direction direction)
	{
		listView.HideSelection = false;
		List<ListViewItem> list = new List<ListViewItem>();
		foreach (ListViewItem item in listView.SelectedItems)
		{
			list.Add(item);
		}

		MoveListViewItems(listView, list, direction);
		listView.Select();
		ShowSelectedFavorite();
	}

	/// <summary>
	/// Moves each row one place while row 0 stays fixed, wrapping at the ends. Down walks the rows
	/// from last to first, and the last row wraps to index 1; Up wraps index 1 to the end. With
	/// rows 0..3, moving row 3 down removes it (count 3), its index equals the count, so it is
	/// reinserted at 1. Moving row 1 up removes it and inserts it at 3, the end.
	/// </summary>
	public static void MoveListViewItems(ListView listView, IEnumerable<ListViewItem> listViewItems, Direction direction)
	{
		List<ListViewItem> list = new List<ListViewItem>(listViewItems);
		if (direction == Direction.Down)
		{
			for (int num = list.Count - 1; num >= 0; num--)
			{
				ListViewItem listViewItem = list[num];
				int index = listViewItem.Index;
				listView.Items.Remove(listViewItem);
				int newIndex = (index != listView.Items.Count) ? (index + 1) : 1;
				listView.Items.Insert(newIndex, listViewItem);
			}

			return;
		}

		foreach (ListViewItem current in list)
		{
			int i2 = current.Index;
			listView.Items.Remove(current);
			int num4 = (i2 == 1) ? listView.Items.Count : (i2 - 1);
			listView.Items.Insert(num4, current);
		}
	}

	/// <summary>
	/// Checks the bound boxes for the chosen tolerance type and collects every message before
	/// showing them together. On success it appends a seven-cell row built from the editors,
	/// selects it and enables Save. Nothing is added when no tolerance entry is selected, and any
	/// exception is swallowed.
	/// </summary>
	private void BtnAdd_Click(object sender, EventArgs e)
	{
		string text = "";
		if (cmbTolerance.SelectedItem != null)
		{
			try
			{
				string text2 = IT2023Translate.Translator.NachDeutsch(cmbTolerance.SelectedItem.ToString());
				double result;
				switch (text2)
				{
				case "Symmetric":
					if (!double.TryParse(CommonLib.Formatting.FixNumberDecimalSeparator(txtTolUpper.Text), out result))
					{
						text += IT2023Translate.Translator.Translate("⌑ü╩Û", 10726);
					}

					break;
				case "Basic":
				case "Symmetric Table":
				case "Lower Limit Table":
					if (!double.TryParse(CommonLib.Formatting.FixNumberDecimalSeparator(txtTolUpper.Text), out result))
					{
						text = text + IT2023Translate.Translator.Translate("⌑ü╩Û", 10726) + "¡J";
					}

					if (!double.TryParse(CommonLib.Formatting.FixNumberDecimalSeparator(txtTolLower.Text), out result))
					{
						text += IT2023Translate.Translator.Translate("⌑ü╩â", 10727);
					}

					break;
				case "Upper/Lower Symmetric Table":
				case "Upper/Lower Limits Table":
				case "Upper/Lower Limits":
				case "Upper/Lower Symmetric Limits":
				{
					// num counts the filled fit boxes. At least one of the two must be given, and
					// each given value must pass IsValidFitValue, the upper one in uppercase form.
					int num = 0;
					if (txtTolUpper.Text.Length > 0)
					{
						num++;
						if (!IsValidFitValue(txtTolUpper.Text, true))
						{
							text = text + IT2023Translate.Translator.Translate("⌑ü╩Ç", 10728) + "¡J";
						}
					}

					if (txtTolLower.Text.Length > 0)
					{
						num++;
						if (!IsValidFitValue(txtTolLower.Text, false))
						{
							text += IT2023Translate.Translator.Translate("⌑ü╩×", 10729);
						}
					}

					if (num == 0)
					{
						text += IT2023Translate.Translator.Translate(StringTable.hvk(175243), 10730);
					}

					break;
				}
				}

				if (text.Length > 0)
				{
					MessageBoxAdv.Show(this, text, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				// UseItemStyleForSubItems is off so that the per-cell fonts set here and by
				// ShowSelectedFavorite take effect.
				ListViewItem listViewItem = new ListViewItem
				{
					Font = new Font("Segoe UI", 8.25f, FontStyle.Regular),
					UseItemStyleForSubItems = false
				};
				if (cmbSymbol.SelectedItem != null)
				{
					listViewItem.Text = cmbSymbol.SelectedItem.ToString();
				}

				ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem
				{
					Font = new Font("Segoe UI", 8.25f, FontStyle.Regular),
					Text = txtDimensionText.Text
				};
				listViewItem.SubItems.Add(listViewSubItem);
				listViewSubItem = new ListViewItem.ListViewSubItem
				{
					Font = new Font("Segoe UI", 8.25f, FontStyle.Regular)
				};
				if (cmbTolerance.SelectedItem != null)
				{
					listViewSubItem.Text = cmbTolerance.SelectedItem.ToString();
				}

				listViewItem.SubItems.Add(listViewSubItem);
				listViewSubItem = new ListViewItem.ListViewSubItem
				{
					Font = new Font("Segoe UI", 8.25f, FontStyle.Regular),
					Text = txtTolUpper.Text
				};
				listViewItem.SubItems.Add(listViewSubItem);
				listViewSubItem = new ListViewItem.ListViewSubItem
				{
					Font = new Font("Segoe UI", 8.25f, FontStyle.Regular),
					Text = txtTolLower.Text
				};
				listViewItem.SubItems.Add(listViewSubItem);
				listViewSubItem = new ListViewItem.ListViewSubItem
				{
					Font = new Font("Segoe UI", 8.25f, FontStyle.Regular),
					Text = txtSuffix.Text
				};
				listViewItem.SubItems.Add(listViewSubItem);
				listViewSubItem = new ListViewItem.ListViewSubItem
				{
					Font = new Font("Segoe UI", 8.25f, FontStyle.Regular),
					Text = txtDescription.Text
				};
				listViewItem.SubItems.Add(listViewSubItem);
				// New rows go to the end; the list is written to the file only when Save is
				// pressed.
				lvFavorites.Items.Add(listViewItem);
				listViewItem.Selected = true;
				ShowSelectedFavorite();
				btnSave.Enabled = true;
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Accepts a value that starts with one of the comma-separated prefixes in hvk(175486),
	/// uppercased when groß is true, and continues with an integer. A prefix alone fails because
	/// the empty remainder does not parse, and a prefix in the wrong case fails the IndexOf check.
	/// </summary>
	private bool IsValidFitValue(string angabe, bool groß)
	{
		string text = StringTable.hvk(175486);
		if (groß)
		{
			text = text.ToUpper();
		}

		string[] array = text.Split(',');
		bool result2 = false;
		foreach (string text2 in array)
		{
			if (angabe.IndexOf(text2) != 0)
			{
				continue;
			}

			if (!int.TryParse(angabe.Substring(text2.Length), out _))
			{
				continue;
			}

			result2 = true;
			break;
		}

		return result2;
	}

	/// <summary>
	/// Row 0 cannot be deleted. After confirmation the row is removed with ignoreSelectionChange
	/// set and Save is enabled; the file changes only when Save is pressed.
	/// </summary>
	private void BtnDelete_Click(object sender, EventArgs e)
	{
		if (lvFavorites.SelectedItems.Count == 0)
		{
			return;
		}

		ListViewItem listViewItem = lvFavorites.SelectedItems[0];
		if (listViewItem.Index == 0)
		{
			return;
		}

		if (MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("⌑ü╩Ú", 10731), Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
		{
			ignoreSelectionChange = true;
			lvFavorites.Items.Remove(listViewItem);
			btnSave.Enabled = true;
		}
	}

	/// <summary>
	/// Opens the colour dialog preset with the current choice. A selected colour becomes the
	/// button's BackColor with no image; otherwise the button switches to the by-layer image.
	/// TopMost is off while the dialog is open so this form cannot cover it, and it is set again
	/// afterwards.
	/// </summary>
	private void BtnColorPick_Click(object sender, EventArgs e)
	{
		CommonTools.FrmColorDialog frmColorDialog = new CommonTools.FrmColorDialog();
		try
		{
			if (chkColor.Image == null)
			{
				frmColorDialog.isColorSelected = true;
				frmColorDialog.selectedColor = chkColor.BackColor;
			}
			else
			{
				frmColorDialog.isColorByLayer = true;
			}

			TopMost = false;
			frmColorDialog.ShowDialog();
			TopMost = true;
			if (frmColorDialog.isColorSelected)
			{
				chkColor.BackColor = frmColorDialog.selectedColor;
				chkColor.Image = null;
			}
			else
			{
				chkColor.BackColor = SystemColors.Control;
				chkColor.Image = PridaNia.Properties.Resources.VonLayer;
			}
		}
		finally
		{
			if (frmColorDialog != null)
			{
				((IDisposable)frmColorDialog).Dispose();
			}
		}
	}

	/// <summary>
	/// Saving disables btnSave, which is the unsaved-changes marker that BtnCancel_Click checks.
	/// </summary>
	private void BtnSave_Click(object sender, EventArgs e)
	{
		SaveListView(lvFavorites, favoritesTableName);
		btnSave.Enabled = false;
	}

	/// <summary>
	/// Writes every row except row 0 to a DataTable whose column names are the header texts,
	/// padding short rows with empty strings. It writes the table with schema to
	/// &lt;config&gt;\&lt;name&gt;_Table.xml after copying an existing file to a .bak beside it,
	/// which replaces any older .bak. Write errors are shown, not thrown.
	/// </summary>
	private void SaveListView(ListView lv, string name)
	{
		// One buffer is reused for every row; Rows.Add copies its values, so later rows do not
		// alter earlier ones.
		string[] array = new string[lv.Columns.Count];
		DataTable dataTable = new DataTable();
		for (int num = 0; num < lvFavorites.Columns.Count; num++)
		{
			dataTable.Columns.Add(lvFavorites.Columns[num].Text, typeof(string));
		}

		foreach (ListViewItem item in lv.Items)
		{
			if (item.Index == 0)
			{
				continue;
			}

			try
			{
				for (int num2 = 0; num2 < lvFavorites.Columns.Count; num2++)
				{
					if (num2 >= item.SubItems.Count)
					{
						array[num2] = "";
					}
					else
					{
						array[num2] = item.SubItems[num2].Text;
					}
				}

				object[] values = array;
				dataTable.Rows.Add(values);
			}
			catch
			{
			}
		}

		string text = FendaDor.Configuration.ConfigurationPathLocalized + "\\" + name + "_Table.xml";
		if (System.IO.File.Exists(text))
		{
			if (System.IO.File.Exists(FendaDor.Configuration.ConfigurationPathLocalized + "\\" + name + "_Table.bak"))
			{
				System.IO.File.Delete(FendaDor.Configuration.ConfigurationPathLocalized + "\\" + name + "_Table.bak");
			}

			if (System.IO.File.Exists(FendaDor.Configuration.ConfigurationPathLocalized + "\\" + name + "_Table.xml"))
			{
				System.IO.File.Copy(FendaDor.Configuration.ConfigurationPathLocalized + "\\" + name + "_Table.xml", FendaDor.Configuration.ConfigurationPathLocalized + "\\" + name + "_Table.bak");
			}
		}

		try
		{
			dataTable.TableName = name;
			dataTable.WriteXml(text, XmlWriteMode.WriteSchema);
		}
		catch (Exception ex)
		{
			MessageBoxAdv.Show(this, ex.Message, name);
		}
	}

	/// <summary>
	/// Appends the stored rows after the designer's row 0. A missing or unreadable file only shows
	/// a message and leaves the list with row 0 alone. Cell 0 becomes the item text, later cells
	/// become subitems named after their columns, and columns beyond the row's cell count are
	/// skipped.
	/// </summary>
	private void LoadListView(ref ListView lv, string name)
	{
		DataTable dataTable = new DataTable();
		string filename = FendaDor.Configuration.ConfigurationPathLocalized + "\\" + name + "_Table.xml";
		if (!System.IO.File.Exists(filename))
		{
			MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("⌑ü░Á", 10732, filename) + "\r\n" + IT2023Translate.Translator.Translate("⌑ü░à", 10733), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		else
		{
			try
			{
				dataTable.ReadXml(filename);
			}
			catch
			{
				MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("⌑ü░ª", 10734, name), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		if (dataTable.Rows.Count > 0)
		{
			foreach (DataRow dataRow in dataTable.Rows)
			{
				ListViewItem listViewItem = new ListViewItem();
				for (int num = 0; num < lv.Columns.Count; num++)
				{
					if (num == 0)
					{
						listViewItem.Text = (string)dataRow.ItemArray[num];
						listViewItem.Name = lv.Columns[num].Text;
						listViewItem.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular);
						listViewItem.UseItemStyleForSubItems = false;
					}
					else if (num < dataRow.ItemArray.Length)
					{
						listViewItem.SubItems.Add((string)dataRow.ItemArray[num]).Name = lv.Columns[num].Text;
					}
				}

				lv.Items.Add(listViewItem);
			}
		}
	}

	/// <summary>
	/// Shared close path for Cancel, the close button and Esc, since btnCancel is the CancelButton.
	/// With unsaved changes it asks Yes/No/Cancel: Cancel keeps the form open, Yes saves first and
	/// No discards. It then stores colour, height and column widths in settings, closes the form
	/// and stops the pick session.
	/// </summary>
	private void BtnCancel_Click(object sender, EventArgs e)
	{
		if (btnSave.Enabled)
		{
			DialogResult dialogResult = MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("⌑ü░Ï", 10735), Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (dialogResult == DialogResult.Cancel)
			{
				return;
			}

			if (dialogResult == DialogResult.Yes)
			{
				btnSave.PerformClick();
			}
		}

		if (chkColor.Image == null)
		{
			// The colour-mode state is stored from the Image encoding; the by-layer case stores
			// Red, the same default Form_Load starts with.
			PridaNia.Properties.Settings.Default.BemFav_BemassungsfarbeVerwenden = true;
			PridaNia.Properties.Settings.Default.BemFav_Bemassungsfarbe = chkColor.BackColor;
		}
		else
		{
			PridaNia.Properties.Settings.Default.BemFav_BemassungsfarbeVerwenden = false;
			PridaNia.Properties.Settings.Default.BemFav_Bemassungsfarbe = Color.Red;
		}

		if (lvFavorites.Visible)
		{
			// Height is stored only while the list is visible, and it becomes startHeight on the
			// next run.
			PridaNia.Properties.Settings.Default.BemFav_LetzteStarthöhe = base.Height;
		}

		List<string> list = new List<string>();
		foreach (ColumnHeader column in lvFavorites.Columns)
		{
			// Produces the Header=Width pairs that Form_Load parses back.
			list.Add(column.Text + "=" + column.Width);
		}

		PridaNia.Properties.Settings.Default.BemFav_Spaltenbreiten = string.Join("||", list);
		PridaNia.Properties.Settings.Default.Save();
		Close();
		if (dimensionSelector != null)
		{
			dimensionSelector.bStillSelecting = false;
		}
	}

	private void BtnClose_MouseMove(object sender, MouseEventArgs e)
	{
		btnClose.BackgroundImage = PridaNia.Properties.Resources.close_active;
	}

	private void BtnClose_MouseLeave(object sender, EventArgs e)
	{
		btnClose.BackgroundImage = PridaNia.Properties.Resources.close_deactive;
	}

	private void BtnClose_Click(object sender, EventArgs e)
	{
		BtnCancel_Click(null, null);
	}

	/// <summary>
	/// Draws the title-bar images into row 0: the left one at the top-left of column 0's cell, the
	/// right one right-aligned in column 4's cell.
	/// </summary>
	private void LayoutMain_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
	{
		if (e.Row == 0 && e.Column == 0)
		{
			SolidBrush solidBrush = new SolidBrush(Color.Gray);
			try
			{
				e.Graphics.DrawImage(PridaNia.Properties.Resources.QuerbalkenObenLinks, 0, 1);
			}
			finally
			{
				if (solidBrush != null)
				{
					((IDisposable)solidBrush).Dispose();
				}
			}
		}
		else if (e.Row == 0 && e.Column == 4)
		{
			SolidBrush solidBrush2 = new SolidBrush(Color.Gray);
			try
			{
				e.Graphics.DrawImage(PridaNia.Properties.Resources.QuerbalkenObenRechts, 1 + e.ClipRectangle.Width - PridaNia.Properties.Resources.QuerbalkenObenRechts.Width, 1);
			}
			finally
			{
				if (solidBrush2 != null)
				{
					((IDisposable)solidBrush2).Dispose();
				}
			}
		}
	}

	/// <summary>
	/// Collapses or expands the list and button rows. Collapsing records their summed height, sets
	/// both rows to zero and shrinks the form by that amount. Expanding adds the height back and
	/// restores the original row styles. For example, rows of 223 and 27 pixels give 250, so a
	/// 320-pixel form shrinks to 70.
	/// </summary>
	private void BtnToggleList_Click(object sender, EventArgs e)
	{
		int num = layoutMain.GetRowHeights()[1] + layoutMain.GetRowHeights()[2];
		if (num > 0)
		{
			collapsedRowsHeight = num;
			layoutMain.RowStyles[1] = new RowStyle(SizeType.Absolute, 0f);
			layoutMain.RowStyles[2] = new RowStyle(SizeType.Absolute, 0f);
			base.Height -= collapsedRowsHeight;
			btnToggleList.Image = PridaNia.Properties.Resources.auf;
		}
		else
		{
			base.Height += collapsedRowsHeight;
			btnToggleList.Image = PridaNia.Properties.Resources.zu;
			layoutMain.RowStyles[1] = new RowStyle(SizeType.Percent, 100f);
			layoutMain.RowStyles[2] = new RowStyle(SizeType.AutoSize);
		}
	}

	/// <summary>
	/// The row buttons stay disabled after focus is lost until ShowSelectedFavorite shows a row
	/// again.
	/// </summary>
	private void Form_Deactivate(object sender, EventArgs e)
	{
		btnDelete.Enabled = false;
		btnUp.Enabled = false;
		btnDown.Enabled = false;
		base.Opacity = OpacityInactive;
	}

	private void Form_Activated(object sender, EventArgs e)
	{
		base.Opacity = OpacityActive;
	}

	/// <summary>
	/// Only a left press within the height of the title-bar image starts a drag, since the form has
	/// no system caption.
	/// </summary>
	private void LayoutMain_MouseDown(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left && e.Y < PridaNia.Properties.Resources.QuerbalkenObenLinks.Height)
		{
			isDragging = true;
			dragStartPoint = e.Location;
		}
	}

	private void LayoutMain_MouseMove(object sender, MouseEventArgs e)
	{
		if (isDragging)
		{
			// Moves the form by the cursor's offset from the press point; pressing at (30,5) and
			// moving to (40,8) shifts the form 10 right and 3 down.
			base.Location = new Point(base.Location.X - dragStartPoint.X + e.X, base.Location.Y - dragStartPoint.Y + e.Y);
			Update();
		}
	}

	private void LayoutMain_MouseUp(object sender, MouseEventArgs e)
	{
		isDragging = false;
	}

	/// <summary>
	/// Every resize forces the Normal state, so the window cannot stay maximized or minimized.
	/// </summary>
	private void Form_Resize(object sender, EventArgs e)
	{
		WindowState = FormWindowState.Normal;
	}

	private void Form_ResizeEnd(object sender, EventArgs e)
	{
		// Drops the designer's 710x50 minimum size once a resize ends.
		MinimumSize = new Size(0, 0);
	}

	private void LnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		CommonTools.ITHelpManager.OpenHelp("IT-Add-In_Bemaßungsfavoriten_verwalten.Hilfe.htm");
	}

	private void Form_HelpRequested(object sender, HelpEventArgs hlpevent)
	{
		CommonTools.ITHelpManager.OpenHelp("IT-Add-In_Bemaßungsfavoriten_verwalten.Hilfe.htm");
	}

	/// <summary>
	/// Maps a Windows colour to a host colour; the fourth argument is derived from the alpha
	/// channel as A/255.
	/// </summary>
	private Inventor.Color ToInventorColor(Color winColor)
	{
		double red = (double)(int)winColor.A / 255.0;
		return inventorApp.TransientObjects.CreateColor(winColor.R, winColor.G, winColor.B, red);
	}

	/// <summary>
	/// Window bounds are saved on every close path, including the close that follows the end of the
	/// pick loop.
	/// </summary>
	private void Form_FormClosing(object sender, FormClosingEventArgs e)
	{
		SaveWindowPosition();
	}

	private void Form_FormClosed(object sender, FormClosedEventArgs e)
	{
	}

	/// <summary>
	/// Saves the option at once and swaps the image and tooltip to match the new state.
	/// </summary>
	private void ChkTransferEmpty_CheckedChanged(object sender, EventArgs e)
	{
		PridaNia.Properties.Settings.Default.BemFav_LeereFelderUebertragen = chkTransferEmpty.Checked;
		PridaNia.Properties.Settings.Default.Save();
		if (chkTransferEmpty.Checked)
		{
			chkTransferEmpty.Image = PridaNia.Properties.Resources.Leere_Felder_uebernehmen_ja;
			toolTip.SetToolTip(chkTransferEmpty, StringTable.hvk(172405));
		}
		else
		{
			chkTransferEmpty.Image = PridaNia.Properties.Resources.Leere_Felder_uebernehmen_nein;
			toolTip.SetToolTip(chkTransferEmpty, StringTable.hvk(172674));
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout. It builds row 0 of the list with seven cells and an italic tolerance cell,
	/// and a 12-column, 4-row table: row 0 holds the editors, row 1 the list, row 2 the button
	/// panels and row 3 the toggle bar. Yellow as both BackColor and TransparencyKey makes the
	/// form's own background transparent.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ListViewItem listViewItem = new ListViewItem(new ListViewItem.ListViewSubItem[]
		{
			new ListViewItem.ListViewSubItem(null, "", SystemColors.WindowText, SystemColors.Window, new Font("Wingdings 3", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 2)),
			new ListViewItem.ListViewSubItem(null, "", SystemColors.WindowText, SystemColors.Window, new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0)),
			new ListViewItem.ListViewSubItem(null, "Standard", SystemColors.WindowText, SystemColors.Window, new Font("Segoe UI", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0)),
			new ListViewItem.ListViewSubItem(null, ""),
			new ListViewItem.ListViewSubItem(null, ""),
			new ListViewItem.ListViewSubItem(null, ""),
			new ListViewItem.ListViewSubItem(null, "")
		}, -1);
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmBemFav));
		cmbTolerance = new ComboBox();
		txtTolUpper = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
		txtTolLower = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
		lblText = new Label();
		txtDimensionText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
		txtSuffix = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
		cmbSymbol = new ComboBox();
		btnDelete = new Syncfusion.WinForms.Controls.SfButton();
		btnAdd = new Syncfusion.WinForms.Controls.SfButton();
		btnSave = new Syncfusion.WinForms.Controls.SfButton();
		btnCancel = new Syncfusion.WinForms.Controls.SfButton();
		btnUp = new Syncfusion.WinForms.Controls.SfButton();
		lnkHelp = new LinkLabel();
		btnDown = new Syncfusion.WinForms.Controls.SfButton();
		colorDialog = new ColorDialog();
		toolTip = new ToolTip(components);
		txtDescription = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
		btnColorPick = new Syncfusion.WinForms.Controls.SfButton();
		chkColor = new CheckBox();
		chkTransferEmpty = new CheckBox();
		chkSelect = new CheckBox();
		layoutMain = new TableLayoutPanel();
		btnToggleList = new Syncfusion.WinForms.Controls.SfButton();
		btnClose = new Syncfusion.WinForms.Controls.SfButton();
		lvFavorites = new ListView();
		colSymbol = new ColumnHeader();
		colText = new ColumnHeader();
		colTolerance = new ColumnHeader();
		colUpper = new ColumnHeader();
		colLower = new ColumnHeader();
		colSuffix = new ColumnHeader();
		colDescription = new ColumnHeader();
		flowButtonsLeft = new FlowLayoutPanel();
		flowButtonsRight = new FlowLayoutPanel();
		((ISupportInitialize)txtTolUpper).BeginInit();
		((ISupportInitialize)txtTolLower).BeginInit();
		((ISupportInitialize)txtDimensionText).BeginInit();
		((ISupportInitialize)txtSuffix).BeginInit();
		((ISupportInitialize)txtDescription).BeginInit();
		layoutMain.SuspendLayout();
		flowButtonsLeft.SuspendLayout();
		flowButtonsRight.SuspendLayout();
		SuspendLayout();
		cmbTolerance.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		cmbTolerance.BackColor = Color.AliceBlue;
		cmbTolerance.DropDownStyle = ComboBoxStyle.DropDownList;
		cmbTolerance.FormattingEnabled = true;
		cmbTolerance.Items.AddRange(new object[]
		{
			"",
			"Betrag",
			"EckenX",
			"EckenY",
			"ErhabenX",
			"ErhabenY",
			"EtablierteX",
			"EtablierteY",
			"HinterspringungX",
			"HinterspringungY",
			"KreisX",
			"KreisY",
			"Quasi",
			StringTable.hvk(194088)
		});
		cmbTolerance.Location = new Point(171, 3);
		cmbTolerance.Name = StringTable.hvk(172600);
		cmbTolerance.Size = new Size(154, 21);
		cmbTolerance.TabIndex = 3;
		toolTip.SetToolTip(cmbTolerance, StringTable.hvk(173043));
		cmbTolerance.SelectedIndexChanged += CmbTolerance_SelectedIndexChanged;
		txtTolUpper.BeforeTouchSize = new Size(154, 22);
		txtTolUpper.Location = new Point(331, 3);
		txtTolUpper.Name = "TexBoxTolUpperPrt";
		txtTolUpper.Size = new Size(45, 22);
		txtTolUpper.TabIndex = 4;
		toolTip.SetToolTip(txtTolUpper, "Oberes Toleranzmaß");
		txtTolUpper.EnabledChanged += TxtTolUpper_EnabledChanged;
		txtTolLower.BeforeTouchSize = new Size(154, 22);
		txtTolLower.Location = new Point(382, 3);
		txtTolLower.Name = "TextBoxTolLowerPrt";
		txtTolLower.Size = new Size(45, 22);
		txtTolLower.TabIndex = 5;
		toolTip.SetToolTip(txtTolLower, "Unteres Toleranzmaß");
		txtTolLower.EnabledChanged += TxtTolLower_EnabledChanged;
		lblText.BackColor = SystemColors.ActiveCaption;
		lblText.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblText.Location = new Point(105, 3);
		lblText.Margin = new Padding(3);
		lblText.Name = "SFLabelTextPrt";
		lblText.Size = new Size(60, 23);
		lblText.TabIndex = 2;
		lblText.Text = "<Text>";
		toolTip.SetToolTip(lblText, "Anzeige und Ersetzung des u.s. Textes mit dem eingegebenen");
		txtDimensionText.BeforeTouchSize = new Size(154, 22);
		txtDimensionText.Location = new Point(64, 3);
		txtDimensionText.Name = "TexBoxDimensionsPrt";
		txtDimensionText.Size = new Size(35, 22);
		txtDimensionText.TabIndex = 1;
		toolTip.SetToolTip(txtDimensionText, "Die Folgende/n Eigenschaften werden der Bemaßung zugewiesen");
		txtSuffix.BeforeTouchSize = new Size(154, 22);
		txtSuffix.Location = new Point(433, 3);
		txtSuffix.Name = StringTable.hvk(133568);
		txtSuffix.Size = new Size(35, 22);
		txtSuffix.TabIndex = 6;
		toolTip.SetToolTip(txtSuffix, "Textausrichtung");
		cmbSymbol.DropDownWidth = 50;
		cmbSymbol.Font = new Font("Wingdings 3", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 2);
		cmbSymbol.FormattingEnabled = true;
		cmbSymbol.ItemHeight = 15;
		cmbSymbol.Location = new Point(23, 3);
		cmbSymbol.Name = "cmbTextToolItems";
		cmbSymbol.Size = new Size(35, 23);
		cmbSymbol.TabIndex = 0;
		toolTip.SetToolTip(cmbSymbol, "Ist kein Standardsymbol eingegeben, muss das Attribut <Schrift> aktiv sein. Der eingegebene Text über die obigen Tools formatierbar (siehe Hilfe für die Attribute)");
		btnDelete.AccessibleName = "ToolbarButton";
		btnDelete.Font = new Font("Segoe UI", 9f);
		btnDelete.Location = new Point(69, 0);
		btnDelete.Margin = new Padding(3, 0, 3, 0);
		btnDelete.Name = "BtnItemAdd";
		btnDelete.Size = new Size(60, 23);
		btnDelete.TabIndex = 10;
		btnDelete.Text = "Ändern";
		btnDelete.UseVisualStyleBackColor = true;
		btnDelete.Click += BtnDelete_Click;
		btnAdd.AccessibleName = "ToolbarButton";
		btnAdd.Font = new Font("Segoe UI", 9f);
		btnAdd.Location = new Point(3, 0);
		btnAdd.Margin = new Padding(3, 0, 3, 0);
		btnAdd.Name = "BtnItemWrite";
		btnAdd.Size = new Size(60, 23);
		btnAdd.TabIndex = 9;
		btnAdd.Text = "Hinzufügen";
		btnAdd.UseVisualStyleBackColor = false;
		btnAdd.Click += BtnAdd_Click;
		btnSave.AccessibleName = "ToolbarButton";
		btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnSave.Font = new Font("Segoe UI", 9f);
		btnSave.Location = new Point(193, 0);
		btnSave.Margin = new Padding(3, 0, 3, 0);
		btnSave.Name = "btnSave";
		btnSave.Size = new Size(75, 23);
		btnSave.TabIndex = 13;
		btnSave.Text = "Speichern";
		btnSave.UseVisualStyleBackColor = true;
		btnSave.Click += BtnSave_Click;
		btnCancel.AccessibleName = "ToolbarButton";
		btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnCancel.DialogResult = DialogResult.Cancel;
		btnCancel.Font = new Font("Segoe UI", 9f);
		btnCancel.Location = new Point(274, 0);
		btnCancel.Margin = new Padding(3, 0, 3, 0);
		btnCancel.Name = "btnCancel";
		btnCancel.Size = new Size(75, 23);
		btnCancel.TabIndex = 14;
		btnCancel.Text = "Abbrechen";
		btnCancel.UseVisualStyleBackColor = true;
		btnCancel.Click += BtnCancel_Click;
		btnUp.AccessibleName = "ToolbarButton";
		btnUp.Font = new Font("Segoe UI", 9f);
		btnUp.Location = new Point(135, 0);
		btnUp.Margin = new Padding(3, 0, 3, 0);
		btnUp.Name = "BtnItemUp";
		btnUp.Size = new Size(35, 23);
		btnUp.TabIndex = 11;
		btnUp.Text = "↑";
		btnUp.UseVisualStyleBackColor = true;
		btnUp.Click += BtnUp_Click;
		lnkHelp.ActiveLinkColor = Color.Black;
		lnkHelp.AutoSize = true;
		lnkHelp.BackColor = Color.Transparent;
		lnkHelp.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lnkHelp.LinkColor = Color.Black;
		lnkHelp.Location = new Point(24, 3);
		lnkHelp.Margin = new Padding(3);
		lnkHelp.Name = "linkLabel1";
		lnkHelp.Size = new Size(163, 15);
		lnkHelp.TabIndex = 15;
		lnkHelp.TabStop = true;
		lnkHelp.Text = "IT-Add-In-Hilfe ...";
		lnkHelp.VisitedLinkColor = Color.Black;
		lnkHelp.LinkClicked += LnkHelp_LinkClicked;
		btnDown.AccessibleName = "ToolbarButton";
		btnDown.Font = new Font("Segoe UI", 9f);
		btnDown.Location = new Point(176, 0);
		btnDown.Margin = new Padding(3, 0, 3, 0);
		btnDown.Name = "BtnItemDown";
		btnDown.Size = new Size(35, 23);
		btnDown.TabIndex = 12;
		btnDown.Text = "↓";
		btnDown.UseVisualStyleBackColor = true;
		btnDown.Click += BtnDown_Click;
		txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		txtDescription.BeforeTouchSize = new Size(154, 22);
		txtDescription.Location = new Point(474, 3);
		txtDescription.Name = "TextBoxBezeich";
		txtDescription.Size = new Size(154, 22);
		txtDescription.TabIndex = 6;
		toolTip.SetToolTip(txtDescription, "Zuordnung und Anzeige in der Liste. Wird nicht in die Bemaßungen übertragen");
		btnColorPick.AccessibleName = "ToolbarButton";
		btnColorPick.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnColorPick.Enabled = false;
		btnColorPick.Font = new Font("Segoe UI", 9f);
		btnColorPick.ImageAlign = ContentAlignment.TopCenter;
		btnColorPick.Location = new Point(634, 3);
		btnColorPick.Name = "btnColorPick";
		btnColorPick.Size = new Size(23, 23);
		btnColorPick.Style.Image = PridaNia.Properties.Resources.colorpicker;
		btnColorPick.TabIndex = 21;
		toolTip.SetToolTip(btnColorPick, "Farbe auswählen oder \"In InventorFarbe\" bestimmen");
		btnColorPick.UseVisualStyleBackColor = true;
		btnColorPick.Click += BtnColorPick_Click;
		chkColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		chkColor.Appearance = Appearance.Button;
		chkColor.BackColor = Color.Red;
		chkColor.BackgroundImage = PridaNia.Properties.Resources.btnReleased1;
		chkColor.BackgroundImageLayout = ImageLayout.Center;
		chkColor.CheckAlign = ContentAlignment.MiddleCenter;
		chkColor.FlatAppearance.BorderSize = 0;
		chkColor.FlatStyle = FlatStyle.Flat;
		chkColor.Image = PridaNia.Properties.Resources.VonLayer;
		chkColor.Location = new Point(660, 6);
		chkColor.Margin = new Padding(0, 6, 3, 3);
		chkColor.Name = StringTable.hvk(133193);
		chkColor.Size = new Size(17, 17);
		chkColor.TabIndex = 20;
		chkColor.Text = StringTable.hvk(133229);
		chkColor.TextAlign = ContentAlignment.MiddleCenter;
		toolTip.SetToolTip(chkColor, StringTable.hvk(133130));
		chkColor.UseVisualStyleBackColor = false;
		chkColor.CheckedChanged += ChkColor_CheckedChanged;
		chkTransferEmpty.Appearance = Appearance.Button;
		chkTransferEmpty.Checked = true;
		chkTransferEmpty.CheckState = CheckState.Checked;
		chkTransferEmpty.Image = PridaNia.Properties.Resources.Leere_Felder_uebernehmen_ja;
		chkTransferEmpty.Location = new Point(230, 0);
		chkTransferEmpty.Margin = new Padding(16, 0, 3, 0);
		chkTransferEmpty.Name = "CheckBoxMitText";
		chkTransferEmpty.Size = new Size(40, 26);
		chkTransferEmpty.TabIndex = 17;
		toolTip.SetToolTip(chkTransferEmpty, "Bereits vorhandene Text wird mit bzw. ohne den Text des Einstellungssatzes übertragen");
		chkTransferEmpty.UseVisualStyleBackColor = true;
		chkTransferEmpty.CheckedChanged += ChkTransferEmpty_CheckedChanged;
		chkSelect.Appearance = Appearance.Button;
		chkSelect.BackColor = SystemColors.Control;
		chkSelect.BackgroundImageLayout = ImageLayout.Stretch;
		chkSelect.FlatAppearance.BorderColor = Color.Gray;
		chkSelect.FlatAppearance.BorderSize = 0;
		chkSelect.FlatStyle = FlatStyle.Flat;
		chkSelect.Image = PridaNia.Properties.Resources.Pfeilrot_klein;
		chkSelect.Location = new Point(687, 174);
		chkSelect.Name = "checkBoxShowList";
		chkSelect.Size = new Size(10, 20);
		chkSelect.TabIndex = 7;
		toolTip.SetToolTip(chkSelect, "Zum Verwalten der Favoriten die Liste aufklappen. Es müssen Bemaßungen im Zeichnungsansicht ausgewählt werden");
		chkSelect.UseVisualStyleBackColor = false;
		chkSelect.Visible = false;
		chkSelect.CheckedChanged += ChkSelect_CheckedChanged;
		layoutMain.BackColor = Color.Transparent;
		layoutMain.ColumnCount = 12;
		layoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		layoutMain.ColumnStyles.Add(new ColumnStyle());
		layoutMain.ColumnStyles.Add(new ColumnStyle());
		layoutMain.ColumnStyles.Add(new ColumnStyle());
		layoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutMain.ColumnStyles.Add(new ColumnStyle());
		layoutMain.ColumnStyles.Add(new ColumnStyle());
		layoutMain.ColumnStyles.Add(new ColumnStyle());
		layoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		layoutMain.ColumnStyles.Add(new ColumnStyle());
		layoutMain.ColumnStyles.Add(new ColumnStyle());
		layoutMain.ColumnStyles.Add(new ColumnStyle());
		layoutMain.Controls.Add(cmbSymbol, 1, 0);
		layoutMain.Controls.Add(btnToggleList, 1, 3);
		layoutMain.Controls.Add(btnClose, 11, 0);
		layoutMain.Controls.Add(txtDimensionText, 2, 0);
		layoutMain.Controls.Add(lvFavorites, 1, 1);
		layoutMain.Controls.Add(lblText, 3, 0);
		layoutMain.Controls.Add(cmbTolerance, 4, 0);
		layoutMain.Controls.Add(btnColorPick, 9, 0);
		layoutMain.Controls.Add(chkColor, 10, 0);
		layoutMain.Controls.Add(txtTolUpper, 5, 0);
		layoutMain.Controls.Add(txtTolLower, 6, 0);
		layoutMain.Controls.Add(txtSuffix, 7, 0);
		layoutMain.Controls.Add(txtDescription, 8, 0);
		layoutMain.Controls.Add(flowButtonsLeft, 1, 2);
		layoutMain.Controls.Add(flowButtonsRight, 5, 2);
		layoutMain.Dock = DockStyle.Fill;
		layoutMain.Location = new Point(10, 10);
		layoutMain.Name = "LayoutMain";
		layoutMain.RowCount = 4;
		layoutMain.RowStyles.Add(new RowStyle());
		layoutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		layoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
		layoutMain.RowStyles.Add(new RowStyle());
		layoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutMain.Size = new Size(712, 300);
		layoutMain.TabIndex = 25;
		layoutMain.CellPaint += LayoutMain_CellPaint;
		layoutMain.MouseDown += LayoutMain_MouseDown;
		layoutMain.MouseMove += LayoutMain_MouseMove;
		layoutMain.MouseUp += LayoutMain_MouseUp;
		btnToggleList.AccessibleName = "ToolbarButton";
		btnToggleList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		btnToggleList.BackgroundImage = PridaNia.Properties.Resources.BG_verlauf_schmal;
		layoutMain.SetColumnSpan(btnToggleList, 10);
		btnToggleList.FlatStyle = FlatStyle.Flat;
		btnToggleList.Font = new Font("Segoe UI", 9f);
		btnToggleList.Location = new Point(20, 284);
		btnToggleList.Margin = new Padding(0);
		btnToggleList.Name = "btn_AddRemove_qf_std";
		btnToggleList.Size = new Size(660, 16);
		btnToggleList.Style.Image = PridaNia.Properties.Resources.zu;
		btnToggleList.TabIndex = 17;
		btnToggleList.UseVisualStyleBackColor = true;
		btnToggleList.Click += BtnToggleList_Click;
		btnClose.AccessibleName = "ToolbarButton";
		btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnClose.BackColor = Color.Transparent;
		btnClose.BackgroundImage = PridaNia.Properties.Resources.close_deactive;
		btnClose.BackgroundImageLayout = ImageLayout.None;
		btnClose.FlatStyle = FlatStyle.Flat;
		btnClose.Font = new Font("Segoe UI", 9f);
		btnClose.Location = new Point(684, 3);
		btnClose.Name = "btn_Close_imgTb";
		btnClose.Size = new Size(25, 25);
		btnClose.Style.BackColor = Color.Transparent;
		btnClose.TabIndex = 19;
		btnClose.UseVisualStyleBackColor = false;
		btnClose.Click += BtnClose_Click;
		btnClose.MouseLeave += BtnClose_MouseLeave;
		btnClose.MouseMove += BtnClose_MouseMove;
		lvFavorites.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		lvFavorites.BackgroundImage = PridaNia.Properties.Resources.affe_bg175;
		lvFavorites.BackgroundImageTiled = true;
		lvFavorites.Columns.AddRange(new ColumnHeader[7] { colSymbol, colText, colTolerance, colUpper, colLower, colSuffix, colDescription });
		layoutMain.SetColumnSpan(lvFavorites, 10);
		lvFavorites.FullRowSelect = true;
		lvFavorites.GridLines = true;
		listViewItem.Checked = true;
		listViewItem.StateImageIndex = 1;
		listViewItem.UseItemStyleForSubItems = false;
		lvFavorites.Items.AddRange(new ListViewItem[1] { listViewItem });
		lvFavorites.Location = new Point(23, 31);
		lvFavorites.Margin = new Padding(3, 0, 3, 3);
		lvFavorites.MultiSelect = false;
		lvFavorites.Name = "LViewProperties";
		lvFavorites.Size = new Size(654, 223);
		lvFavorites.TabIndex = 8;
		lvFavorites.UseCompatibleStateImageBehavior = false;
		lvFavorites.View = View.Details;
		lvFavorites.SelectedIndexChanged += LvFavorites_SelectedIndexChanged;
		lvFavorites.Click += LvFavorites_Click;
		colSymbol.Text = StringTable.hvk(133811);
		colSymbol.Width = 43;
		colText.Text = "Text";
		colText.Width = 40;
		colTolerance.Text = StringTable.hvk(178113);
		colTolerance.Width = 274;
		colUpper.Text = StringTable.hvk(177931);
		colUpper.Width = 50;
		colLower.Text = StringTable.hvk(182816);
		colLower.Width = 50;
		colSuffix.Text = "Textausrichtung";
		colSuffix.Width = 50;
		colDescription.Text = StringTable.hvk(183059);
		colDescription.Width = 79;
		flowButtonsLeft.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		layoutMain.SetColumnSpan(flowButtonsLeft, 4);
		flowButtonsLeft.Controls.Add(btnAdd);
		flowButtonsLeft.Controls.Add(btnDelete);
		flowButtonsLeft.Controls.Add(btnUp);
		flowButtonsLeft.Controls.Add(btnDown);
		flowButtonsLeft.Controls.Add(chkTransferEmpty);
		flowButtonsLeft.Location = new Point(20, 257);
		flowButtonsLeft.Margin = new Padding(0);
		flowButtonsLeft.Name = StringTable.hvk(133853);
		flowButtonsLeft.Size = new Size(308, 27);
		flowButtonsLeft.TabIndex = 22;
		flowButtonsRight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		layoutMain.SetColumnSpan(flowButtonsRight, 6);
		flowButtonsRight.Controls.Add(btnCancel);
		flowButtonsRight.Controls.Add(btnSave);
		flowButtonsRight.Controls.Add(lnkHelp);
		flowButtonsRight.FlowDirection = FlowDirection.RightToLeft;
		flowButtonsRight.Location = new Point(328, 257);
		flowButtonsRight.Margin = new Padding(0);
		flowButtonsRight.Name = "flowLayoutPanelButtons2";
		flowButtonsRight.Size = new Size(352, 27);
		flowButtonsRight.TabIndex = 23;
		AutoScaleDimensions = new SizeF(96f, 96f);
		AutoScaleMode = AutoScaleMode.Dpi;
		BackColor = Color.Yellow;
		BackgroundImageLayout = ImageLayout.None;
		base.CancelButton = btnCancel;
		ClientSize = new Size(732, 320);
		Controls.Add(layoutMain);
		Controls.Add(chkSelect);
		Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		FormBorderStyle = FormBorderStyle.None;
		HelpButton = true;
		Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		MaximizeBox = false;
		MinimizeBox = false;
		MinimumSize = new Size(710, 50);
		Name = "FrmBemvariInit";
		Padding = new Padding(10);
		Text = StringTable.hvk(185639);
		TransparencyKey = Color.Yellow;
		base.Activated += Form_Activated;
		base.Deactivate += Form_Deactivate;
		base.FormClosing += Form_FormClosing;
		base.FormClosed += Form_FormClosed;
		base.Load += Form_Load;
		base.Shown += Form_Shown;
		base.ResizeEnd += Form_ResizeEnd;
		base.HelpRequested += Form_HelpRequested;
		MouseMove += Form_MouseMove;
		base.Resize += Form_Resize;
		((ISupportInitialize)txtTolUpper).EndInit();
		((ISupportInitialize)txtTolLower).EndInit();
		((ISupportInitialize)txtDimensionText).EndInit();
		((ISupportInitialize)txtSuffix).EndInit();
		((ISupportInitialize)txtDescription).EndInit();
		layoutMain.ResumeLayout(false);
		layoutMain.PerformLayout();
		flowButtonsLeft.ResumeLayout(false);
		flowButtonsRight.ResumeLayout(false);
		flowButtonsRight.PerformLayout();
		ResumeLayout(false);
	}
}
