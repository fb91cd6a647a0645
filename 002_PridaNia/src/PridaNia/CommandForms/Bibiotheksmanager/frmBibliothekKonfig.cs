/*
 * Shows a dialog for editing the library's root directories and a list of export files, then hands
 * both to Bibliothek.SaveExportFiles when OK is pressed. On load, the root directories from
 * Bibliothek.Wurzelverzeichnisse fill a DataTable bound to the grid, and a button column lets the
 * user pick a folder per row. Rows can be reordered by dragging their row header. MouseDown starts
 * the drag, DragOver tracks the hovered row and repaints, Paint draws the insertion line, and
 * DragDrop moves the underlying DataRow. The drag handlers share state through the index and flag
 * fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BibliotheksManager;
using PridaNia.Properties;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.Bibiotheksmanager;

public class frmBibliothekKonfig : SfForm
{
	/// <summary>
	/// A 5-pixel line drawn in TargetGrid_Paint marks where a dragged row will land.
	/// </summary>
	private Pen insertLinePen = new Pen(Color.SteelBlue, 5f);

	private Brush backgroundBrush = new SolidBrush(SystemColors.Window);

	private bool isDragging;

	/// <summary>
	/// Row hovered during a drag. -1 means the pointer is below the last row or nothing is hovered,
	/// and Paint then draws the line under the last row.
	/// </summary>
	private int insertLineRowIndex = -1;

	/// <summary>
	/// Set by TargetGrid_MouseDown to the row whose header was pressed, and read by
	/// TargetGrid_DragDrop.
	/// </summary>
	private int dragSourceRowIndex;

	/// <summary>
	/// Written by TargetGrid_DragDrop and read later by SelectDroppedRow, which runs after the drop
	/// event returns.
	/// </summary>
	private int dropTargetRowIndex;

	private DataGridView sourceGrid;

	private DataGridView targetGrid;

	private IContainer components;

	private DataGridView dgvRootDirectories;

	private TableLayoutPanel tableLayoutPanelMain;

	private SfButton btnOk;

	private Label lblRootDirectories;

	private Label lblExportFiles;

	private TextBoxExt txtExportFiles;

	private SplitContainer splitContainer;

	private TableLayoutPanel tableLayoutPanelTop;

	private TableLayoutPanel tableLayoutPanelBottom;

	public frmBibliothekKonfig()
	{
		InitializeComponent();
	}

	private void frmBibliothekKonfig_Load(object sender, EventArgs e)
	{
		// Each tuple supplies the first two table columns. The third column is left empty for the
		// folder button.
		List<(string, string)> list = Bibliothek.Wurzelverzeichnisse();
		DataGridViewButtonColumn dataGridViewButtonColumn = new DataGridViewButtonColumn();
		dataGridViewButtonColumn.Name = StringTable.hvk(116674);
		dataGridViewButtonColumn.DataPropertyName = StringTable.hvk(116674);
		dataGridViewButtonColumn.HeaderText = StringTable.hvk(116710);
		dataGridViewButtonColumn.Text = StringTable.hvk(116710);
		dataGridViewButtonColumn.UseColumnTextForButtonValue = true;
		dataGridViewButtonColumn.ReadOnly = true;
		dataGridViewButtonColumn.ToolTipText = StringTable.hvk(120895);
		DataGridViewButtonColumn dataGridViewColumn = dataGridViewButtonColumn;
		dgvRootDirectories.Columns.Add(dataGridViewColumn);
		DataTable dataTable = new DataTable(StringTable.hvk(121292));
		dataTable.Columns.Add(StringTable.hvk(121309), typeof(string));
		dataTable.Columns.Add(StringTable.hvk(118997), typeof(string));
		dataTable.Columns.Add(StringTable.hvk(116674), typeof(string)).Caption = StringTable.hvk(116710);
		foreach (var item in list)
		{
			DataRow dataRow = dataTable.NewRow();
			dataRow[StringTable.hvk(121309)] = item.Item1;
			dataRow[StringTable.hvk(118997)] = item.Item2;
			dataTable.Rows.Add(dataRow);
		}
		dgvRootDirectories.DataSource = dataTable;
		// Each pass measures every cell's text in one of the first two columns, adding a scroll
		// bar width as padding, and assigns the maximum to column 1's width.
		for (int myI = 0; myI <= 1; myI++)
		{
			int num = 0;
			foreach (DataGridViewRow item2 in dgvRootDirectories.Rows)
			{
				string text = item2.Cells[myI].Value as string;
				num = Math.Max(num, TextRenderer.MeasureText(text, dgvRootDirectories.DefaultCellStyle.Font).Width + SystemInformation.VerticalScrollBarWidth);
			}
			dgvRootDirectories.Columns[1].Width = num;
		}
		DataGridViewColumn dataGridViewColumn2 = dgvRootDirectories.Columns[StringTable.hvk(116674)];
		// DisplayIndex 2 shows the button column last. Its width is 1.4 times its caption's
		// measured width, so a 50 px caption gives 70 px.
		dataGridViewColumn2.DisplayIndex = 2;
		dataGridViewColumn2.Width = (int)(TextRenderer.MeasureText(StringTable.hvk(116710), dataGridViewColumn2.DefaultCellStyle.Font).Width * 1.4f);
		// Only the grid is passed, so sourceGrid stays null and drags are reorders within this one
		// grid.
		InitializeDragDrop(null, dgvRootDirectories);
	}

	private void dgvRootDirectories_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
	{
		DataGridView dataGridView = (DataGridView)sender;
		int buttonColumnIndex = 2;
		// Acts only when the grid has exactly three columns with a button column at index 2. It
		// then labels the newest row's button cell.
		if (dataGridView.ColumnCount == buttonColumnIndex + 1 && dataGridView.Columns[buttonColumnIndex] is DataGridViewButtonColumn)
		{
			dataGridView.Rows[dataGridView.RowCount - 1].Cells[buttonColumnIndex].Value = StringTable.hvk(119060);
		}
	}

	private void dgvRootDirectories_CellContentClick(object sender, DataGridViewCellEventArgs e)
	{
		DataGridView dataGridView = (DataGridView)sender;
		if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
		{
			DataGridViewRow dataGridViewRow = dataGridView.Rows[e.RowIndex];
			// For an existing row, the dialog opens at the row's stored path if that folder still
			// exists. The new placeholder row instead starts at the last folder chosen anywhere in
			// this dialog.
			if (!dataGridViewRow.IsNewRow)
			{
				DataRow dataRow = (dataGridViewRow.DataBoundItem as DataRowView).Row;
				FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
				string text = dataRow[StringTable.hvk(119083)] as string;
				if (text != null && Directory.Exists(text))
				{
					folderBrowserDialog.SelectedPath = text;
				}
				if (DialogResult.OK == folderBrowserDialog.ShowDialog())
				{
					// The chosen folder is persisted right away, so the next browse starts there
					// even if the form is closed without OK.
					Settings.Default.Bibiotheksmanager_StartPath = folderBrowserDialog.SelectedPath;
					Settings.Default.Save();
					string text2 = dataRow[StringTable.hvk(119079)] as string;
					if (text2 != null && string.IsNullOrEmpty(text2))
					{
						// The last path segment comes from splitting on backslashes, so
						// C:\Lib\Parts gives "Parts".
						dataRow[StringTable.hvk(119079)] = folderBrowserDialog.SelectedPath.Split('\\').Last();
					}
					dataRow[StringTable.hvk(119083)] = folderBrowserDialog.SelectedPath;
				}
				folderBrowserDialog.Dispose();
			}
			else
			{
				FolderBrowserDialog folderBrowserDialog2 = new FolderBrowserDialog();
				if (Directory.Exists(Settings.Default.Bibiotheksmanager_StartPath))
				{
					folderBrowserDialog2.SelectedPath = Settings.Default.Bibiotheksmanager_StartPath;
				}
				if (DialogResult.OK == folderBrowserDialog2.ShowDialog())
				{
					Settings.Default.Bibiotheksmanager_StartPath = folderBrowserDialog2.SelectedPath;
					Settings.Default.Save();
					// Writing into the placeholder row's cells commits it as a new bound row.
					dataGridViewRow.Cells[StringTable.hvk(119079)].Value = folderBrowserDialog2.SelectedPath.Split('\\').Last();
					dataGridViewRow.Cells[StringTable.hvk(119083)].Value = folderBrowserDialog2.SelectedPath;
				}
				folderBrowserDialog2.Dispose();
			}
		}
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
		// The bound DataTable, including any reordering and edits, is saved together with one
		// export file entry per text box line.
		Bibliothek.SaveExportFiles((DataTable)dgvRootDirectories.DataSource, txtExportFiles.Lines);
		Close();
	}

	private void InitializeDragDrop(DataGridView dgvSource, DataGridView dgvTarget)
	{
		sourceGrid = dgvSource;
		targetGrid = dgvTarget;
		// A null source grid is allowed, in which case only the target grid gets handlers.
		if (dgvSource != null)
		{
			sourceGrid.MouseDown += SourceGrid_MouseDown;
		}
		// Double buffering keeps the repeated invalidations during a drag from flickering.
		BufferExtension.DoubleBuffered(targetGrid, true);
		targetGrid.MouseDown += TargetGrid_MouseDown;
		targetGrid.AllowDrop = true;
		targetGrid.DragEnter += TargetGrid_DragEnter;
		targetGrid.DragOver += TargetGrid_DragOver;
		targetGrid.DragDrop += TargetGrid_DragDrop;
		targetGrid.Paint += TargetGrid_Paint;
		targetGrid.DragLeave += TargetGrid_DragLeave;
	}

	private void TargetGrid_MouseDown(object sender, MouseEventArgs e)
	{
		// A drag starts only from the row header, where HitTest reports column -1. Clicks in cells
		// keep normal editing and the folder button.
		if (targetGrid.HitTest(e.X, e.Y).ColumnIndex != -1)
		{
			return;
		}
		dragSourceRowIndex = targetGrid.HitTest(e.X, e.Y).RowIndex;
		if (dragSourceRowIndex != -1)
		{
			if (targetGrid.Rows[dragSourceRowIndex].IsNewRow)
			{
				return;
			}
			DataGridViewRow value = targetGrid.Rows[dragSourceRowIndex];
			// DoDragDrop returns only after the drop or cancel, and DragDrop reads
			// dragSourceRowIndex set just above.
			targetGrid.DoDragDrop(value, DragDropEffects.Move);
		}
	}

	private void SourceGrid_MouseDown(object sender, MouseEventArgs e)
	{
		DataGridView.HitTestInfo hitTestInfo = sourceGrid.HitTest(e.X, e.Y);
		if (hitTestInfo.ColumnIndex != -1)
		{
			return;
		}
		int rowIndex = hitTestInfo.RowIndex;
		if (sourceGrid.HitTest(e.X, e.Y).RowIndex != -1)
		{
			if (sourceGrid.Rows[dragSourceRowIndex].IsNewRow)
			{
				return;
			}
			DataGridViewRow value = sourceGrid.Rows[rowIndex];
			sourceGrid.DoDragDrop(value, DragDropEffects.Move);
		}
	}

	private void TargetGrid_DragEnter(object sender, DragEventArgs e)
	{
		isDragging = true;
	}

	private void TargetGrid_DragOver(object sender, DragEventArgs e)
	{
		Point point = targetGrid.PointToClient(new Point(e.X, e.Y));
		int rowIndex = targetGrid.HitTest(point.X, point.Y).RowIndex;
		// Repaints only when the hovered row changes, not on every mouse move.
		if (rowIndex != insertLineRowIndex)
		{
			insertLineRowIndex = rowIndex;
			targetGrid.Invalidate();
		}
		// Any dragged data is shown as a move. TargetGrid_DragDrop decides what actually happens.
		e.Effect = DragDropEffects.Move;
	}

	private void TargetGrid_DragDrop(object sender, DragEventArgs e)
	{
		Point point = targetGrid.PointToClient(new Point(e.X, e.Y));
		dropTargetRowIndex = targetGrid.HitTest(point.X, point.Y).RowIndex;
		if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
		{
			DataGridViewRow dataGridViewRow = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
			// A row coming from the separate source grid is copied into the table, before the
			// dropped-on row or at the end when dropped below all rows.
			if (dataGridViewRow != null && dataGridViewRow.DataGridView == sourceGrid)
			{
				DataRow row = ((DataRowView)dataGridViewRow.DataBoundItem).Row;
				DataTable dataTable = (DataTable)targetGrid.DataSource;
				int num;
				if (dropTargetRowIndex > -1)
				{
					if (targetGrid.Rows.Count > 0)
					{
						DataRow row2 = ((DataRowView)targetGrid.Rows[dropTargetRowIndex].DataBoundItem).Row;
						num = dataTable.Rows.IndexOf(row2);
					}
					else
					{
						num = dataTable.Rows.Count;
					}
				}
				else
				{
					num = dataTable.Rows.Count;
				}
				DataRow dataRow = dataTable.NewRow();
				for (int i = 0; i <= row.ItemArray.Length; i++)
				{
					dataRow[i] = row[i];
				}
				dataTable.Rows.InsertAt(dataRow, num);
			}
			else if (dragSourceRowIndex >= 0 && dropTargetRowIndex >= 0 && dragSourceRowIndex != dropTargetRowIndex && dragSourceRowIndex + 1 != dropTargetRowIndex)
			{
				// Dragging downward drops one index first. For example, row 1 dropped at row 4
				// gives 3, so the row lands just above the old row 4 once the original row is
				// removed.
				if (dragSourceRowIndex < dropTargetRowIndex)
				{
					dropTargetRowIndex--;
				}
				DataTable dataTable2 = (DataTable)targetGrid.DataSource;
				DataGridViewRow dataGridViewRow2 = targetGrid.Rows[dragSourceRowIndex];
				if (dataGridViewRow2.IsNewRow)
				{
					return;
				}
				DataRow row2 = ((DataRowView)dataGridViewRow2.DataBoundItem).Row;
				DataRow targetRow = ((DataRowView)targetGrid.Rows[dropTargetRowIndex].DataBoundItem).Row;
				// The insert index is read before the removal. The row's values are copied into a
				// fresh DataRow, then the original is removed and the copy inserted.
				int num2 = dataTable2.Rows.IndexOf(targetRow);
				DataRow dataRow2 = dataTable2.NewRow();
				dataRow2.ItemArray = row2.ItemArray;
				dataTable2.Rows.Remove(row2);
				dataTable2.Rows.InsertAt(dataRow2, num2);
			}
		}
		if (dropTargetRowIndex > -1)
		{
			// Selection is deferred with BeginInvoke until the drop event has returned and the
			// grid has refreshed from the changed table.
			BeginInvoke(new Action(SelectDroppedRow));
		}
		isDragging = false;
	}

	private void TargetGrid_Paint(object sender, PaintEventArgs e)
	{
		if (!isDragging)
		{
			return;
		}
		// A hovered row gets the line along its top edge, which is where the dropped row will be
		// inserted.
		if (insertLineRowIndex >= 0 && insertLineRowIndex < targetGrid.Rows.Count)
		{
			Rectangle rowDisplayRectangle = targetGrid.GetRowDisplayRectangle(insertLineRowIndex, cutOverflow: true);
			int num = rowDisplayRectangle.Top;
			e.Graphics.DrawLine(insertLinePen, rowDisplayRectangle.Left, num, rowDisplayRectangle.Right, num);
		}
		else if (insertLineRowIndex == -1 && targetGrid.Rows.Count > 0)
		{
			// This loop runs once, for the last row, drawing the line along its bottom edge.
			for (int num2 = targetGrid.Rows.Count - 1; num2 < targetGrid.Rows.Count; num2++)
			{
				Rectangle rowDisplayRectangle2 = targetGrid.GetRowDisplayRectangle(num2, cutOverflow: true);
				int num3 = rowDisplayRectangle2.Bottom;
				e.Graphics.DrawLine(insertLinePen, rowDisplayRectangle2.Left, num3, rowDisplayRectangle2.Right, num3);
			}
		}
		else if (insertLineRowIndex == -1 && targetGrid.Rows.Count == 0)
		{
			int num4 = 5;
			e.Graphics.DrawLine(insertLinePen, 0, num4, targetGrid.Width, num4);
		}
	}

	private void TargetGrid_DragLeave(object sender, EventArgs e)
	{
		// Clearing the state and repainting erases the insertion line when the pointer leaves
		// without dropping.
		isDragging = false;
		insertLineRowIndex = -1;
		targetGrid.Invalidate();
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
	/// Designer layout: the root directory grid sits in the top half of a horizontal split, the
	/// multiline export file box in the bottom half, and the OK button below both.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmBibliothekKonfig));
		dgvRootDirectories = new DataGridView();
		tableLayoutPanelMain = new TableLayoutPanel();
		splitContainer = new SplitContainer();
		tableLayoutPanelTop = new TableLayoutPanel();
		lblRootDirectories = new Label();
		tableLayoutPanelBottom = new TableLayoutPanel();
		lblExportFiles = new Label();
		txtExportFiles = new TextBoxExt();
		btnOk = new SfButton();
		((ISupportInitialize)dgvRootDirectories).BeginInit();
		tableLayoutPanelMain.SuspendLayout();
		((ISupportInitialize)splitContainer).BeginInit();
		splitContainer.Panel1.SuspendLayout();
		splitContainer.Panel2.SuspendLayout();
		splitContainer.SuspendLayout();
		tableLayoutPanelTop.SuspendLayout();
		tableLayoutPanelBottom.SuspendLayout();
		((ISupportInitialize)txtExportFiles).BeginInit();
		SuspendLayout();
		dgvRootDirectories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		dgvRootDirectories.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dgvRootDirectories.Location = new Point(3, 24);
		dgvRootDirectories.Margin = new Padding(3, 3, 3, 6);
		dgvRootDirectories.Name = StringTable.hvk(71259);
		dgvRootDirectories.Size = new Size(388, 199);
		dgvRootDirectories.TabIndex = 0;
		dgvRootDirectories.CellContentClick += dgvRootDirectories_CellContentClick;
		dgvRootDirectories.RowsAdded += dgvRootDirectories_RowsAdded;
		tableLayoutPanelMain.ColumnCount = 1;
		tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		tableLayoutPanelMain.Controls.Add(splitContainer, 0, 0);
		tableLayoutPanelMain.Controls.Add(btnOk, 0, 1);
		tableLayoutPanelMain.Dock = DockStyle.Fill;
		tableLayoutPanelMain.Location = new Point(6, 2);
		tableLayoutPanelMain.Name = StringTable.hvk(69978);
		tableLayoutPanelMain.RowCount = 2;
		tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		tableLayoutPanelMain.RowStyles.Add(new RowStyle());
		tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanelMain.Size = new Size(400, 498);
		tableLayoutPanelMain.TabIndex = 1;
		splitContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		splitContainer.BackColor = Color.WhiteSmoke;
		splitContainer.Location = new Point(3, 3);
		splitContainer.Name = StringTable.hvk(78361);
		splitContainer.Orientation = Orientation.Horizontal;
		splitContainer.Panel1.BackColor = Color.White;
		splitContainer.Panel1.Controls.Add(tableLayoutPanelTop);
		splitContainer.Panel2.BackColor = Color.White;
		splitContainer.Panel2.Controls.Add(tableLayoutPanelBottom);
		splitContainer.Size = new Size(394, 458);
		splitContainer.SplitterDistance = 229;
		splitContainer.TabIndex = 2;
		tableLayoutPanelTop.ColumnCount = 1;
		tableLayoutPanelTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		tableLayoutPanelTop.Controls.Add(dgvRootDirectories, 0, 1);
		tableLayoutPanelTop.Controls.Add(lblRootDirectories, 0, 0);
		tableLayoutPanelTop.Dock = DockStyle.Fill;
		tableLayoutPanelTop.Location = new Point(0, 0);
		tableLayoutPanelTop.Name = StringTable.hvk(81608);
		tableLayoutPanelTop.RowCount = 2;
		tableLayoutPanelTop.RowStyles.Add(new RowStyle());
		tableLayoutPanelTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		tableLayoutPanelTop.Size = new Size(394, 229);
		tableLayoutPanelTop.TabIndex = 0;
		lblRootDirectories.AutoSize = true;
		lblRootDirectories.Location = new Point(3, 3);
		lblRootDirectories.Margin = new Padding(3);
		lblRootDirectories.Name = StringTable.hvk(68931);
		lblRootDirectories.Size = new Size(191, 15);
		lblRootDirectories.TabIndex = 2;
		lblRootDirectories.Text = StringTable.hvk(68972);
		tableLayoutPanelBottom.ColumnCount = 1;
		tableLayoutPanelBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		tableLayoutPanelBottom.Controls.Add(lblExportFiles, 0, 0);
		tableLayoutPanelBottom.Controls.Add(txtExportFiles, 0, 1);
		tableLayoutPanelBottom.Dock = DockStyle.Fill;
		tableLayoutPanelBottom.Location = new Point(0, 0);
		tableLayoutPanelBottom.Name = StringTable.hvk(77145);
		tableLayoutPanelBottom.RowCount = 2;
		tableLayoutPanelBottom.RowStyles.Add(new RowStyle());
		tableLayoutPanelBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		tableLayoutPanelBottom.Size = new Size(394, 225);
		tableLayoutPanelBottom.TabIndex = 0;
		lblExportFiles.AutoSize = true;
		lblExportFiles.Location = new Point(3, 3);
		lblExportFiles.Margin = new Padding(3);
		lblExportFiles.Name = StringTable.hvk(68932);
		lblExportFiles.Size = new Size(204, 30);
		lblExportFiles.TabIndex = 2;
		lblExportFiles.Text = StringTable.hvk(81161);
		txtExportFiles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		txtExportFiles.BeforeTouchSize = new Size(388, 183);
		txtExportFiles.Location = new Point(3, 39);
		txtExportFiles.Multiline = true;
		txtExportFiles.Name = StringTable.hvk(68882);
		txtExportFiles.ScrollBars = ScrollBars.Both;
		txtExportFiles.Size = new Size(388, 183);
		txtExportFiles.TabIndex = 3;
		txtExportFiles.Text = StringTable.hvk(68898);
		btnOk.Anchor = AnchorStyles.Bottom;
		btnOk.DialogResult = DialogResult.OK;
		btnOk.Font = new Font(StringTable.hvk(69167), 9f);
		btnOk.Location = new Point(152, 467);
		btnOk.Name = StringTable.hvk(69968);
		btnOk.Size = new Size(96, 28);
		btnOk.TabIndex = 1;
		btnOk.Text = StringTable.hvk(68878);
		btnOk.Click += btnOk_Click;
		AutoScaleDimensions = new SizeF(96f, 96f);
		AutoScaleMode = AutoScaleMode.Dpi;
		ClientSize = new Size(412, 506);
		Controls.Add(tableLayoutPanelMain);
		Icon = (Icon)componentResourceManager.GetObject(StringTable.hvk(119445));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringTable.hvk(124279);
		Padding = new Padding(6, 2, 6, 6);
		SizeGripStyle = SizeGripStyle.Show;
		Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
		Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
		Text = StringTable.hvk(70006);
		Load += frmBibliothekKonfig_Load;
		((ISupportInitialize)dgvRootDirectories).EndInit();
		tableLayoutPanelMain.ResumeLayout(false);
		splitContainer.Panel1.ResumeLayout(false);
		splitContainer.Panel2.ResumeLayout(false);
		((ISupportInitialize)splitContainer).EndInit();
		splitContainer.ResumeLayout(false);
		tableLayoutPanelTop.ResumeLayout(false);
		tableLayoutPanelTop.PerformLayout();
		tableLayoutPanelBottom.ResumeLayout(false);
		tableLayoutPanelBottom.PerformLayout();
		((ISupportInitialize)txtExportFiles).EndInit();
		ResumeLayout(false);
	}

	private void SelectDroppedRow()
	{
		targetGrid.ClearSelection();
		// dropTargetRowIndex already holds the moved row's final index, because of the downward
		// adjustment in DragDrop.
		targetGrid.Rows[dropTargetRowIndex].Selected = true;
		targetGrid.CurrentCell = targetGrid.Rows[dropTargetRowIndex].Cells[0];
		targetGrid.Invalidate();
		insertLineRowIndex = -1;
	}
}
