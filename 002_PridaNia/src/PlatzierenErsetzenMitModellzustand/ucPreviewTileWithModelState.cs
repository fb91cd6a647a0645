/*
 * Shows one file as a selectable tile with a scaled thumbnail, its name, a file-type icon and a
 * drop-down of model states, plus Replace and Insert buttons. The host sets ThumbnailSize before
 * ShellFile, and fills ModelStates and TrySelectModelState before ReplaceButtonEnabled, because
 * each setter reads state the earlier one leaves behind. Either button, or a thumbnail click while
 * Replace is disabled, packs the selected model state, the action and the independent flag into
 * SelectPreViewEventArgs and raises OnPreViewSelected. The thumbnail bitmap belongs to the tile
 * and is disposed when its window handle is destroyed.
 */
namespace PlatzierenErsetzenMitModellzustand
{
    #region Using Directive
    using CommonTools;
    using PridaNia;
    using Microsoft.WindowsAPICodePack.Shell;
    using Syncfusion.Windows.Forms.Tools;
    using Syncfusion.WinForms.Controls;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    #endregion
    /// <summary>
    /// Stellt ein Noramlen Preview von iPart oder iAssembly mit den Bauteilen Name und Modelstates dar und ermöglicht die Auswahl für die Aktion Ersetzen oder Platzieren 
    /// </summary>
    public class ucPreviewTileWithModelState : UserControl
    {
        /// <summary>
        /// Carries the user's choice from the button click handlers to the subscribers of
        /// OnPreViewSelected.
        /// </summary>
        public class SelectPreViewEventArgs : EventArgs
        {
            private string selectedModelState;
            private SelectedAction selectedAction;
            private bool createIndependent;
            public string SelectedModelState { get => selectedModelState; set => selectedModelState = value; }
            public SelectedAction SelectedAction { get => selectedAction; set => selectedAction = value; }
            public bool CreateIndependent { get => createIndependent; set => createIndependent = value; }
        }

        // The image size
        ThumbnailSizes ImageSize;

        /// <summary>
        /// ShellFile reads this value to pick the source bitmap and the target width, so setting it
        /// afterwards does not rescale an image already shown.
        /// </summary>
        public ThumbnailSizes ThumbnailSize
        {
            get => ImageSize;
            set
            {
                if (ImageSize != value)
                {
                    ImageSize = value;
                }
            }
        }
        /// <summary>
        /// The label shows only the name without extension, while the full path lives in the
        /// label's Tag, so C:\x\Frame.iam shows Frame. An .iam ending in any case switches to the
        /// assembly icon; any other file keeps the part icon set in InitializeComponent.
        /// </summary>
        public string FullFileName
        {
            get => tbFileName.Tag.ToString();
            set
            {
                tbFileName.Text = Path.GetFileNameWithoutExtension(value);
                tbFileName.Tag = value;

                //Icon des Bauteils
                if (value.ToUpper().EndsWith(".IAM"))
                    tbIconFileType.Image = PridaNia.Properties.Resources.IAM16;
            }
        }
        /// <summary>
        /// Write-only, and null is ignored. Small scales LargeBitmap to 64 pixels wide; Medium,
        /// Large and ExtraLarge scale ExtraLargeBitmap to 128, 256 and 512, and any other value
        /// falls back to 256. AutoSize makes the picture box match the scaled image.
        /// </summary>
        public ShellFile ShellFile
        {
            set
            {
                if (value != null)
                {
                    pbThumbnail.SizeMode = PictureBoxSizeMode.AutoSize;
                    switch (ImageSize)
                    {
                        case ThumbnailSizes.Small:
                            pbThumbnail.Image = ScaleImage(value.Thumbnail.LargeBitmap, 64);
                            break;
                        case ThumbnailSizes.Medium:
                            pbThumbnail.Image = ScaleImage(value.Thumbnail.ExtraLargeBitmap, 128);
                            break;
                        case ThumbnailSizes.Large:
                            pbThumbnail.Image = ScaleImage(value.Thumbnail.ExtraLargeBitmap, 256);
                            break;
                        case ThumbnailSizes.ExtraLarge:
                            pbThumbnail.Image = ScaleImage(value.Thumbnail.ExtraLargeBitmap, 512);
                            break;
                        default:
                            pbThumbnail.Image = ScaleImage(value.Thumbnail.ExtraLargeBitmap, 256);
                            break;
                    }

                    // Sizes the combo so that it and the two buttons in the row beneath span the
                    // thumbnail. For example, a 256-wide image with two 26-wide buttons leaves 204
                    // pixels, minus the three margins between them.
                    cbModellState.Width = pbThumbnail.Image.Width - btnReplace.Margin.Left - btnReplace.Width - btnReplace.Margin.Right - btnInsert.Margin.Left - btnInsert.Width;
                }
            }
        }
        /// <summary>
        /// Returns the items as strings, or null rather than an empty array when the combo has no
        /// items.
        /// </summary>
        public string[] ModelStates
        {
            get
            {
                if (cbModellState.Items.Count > 0)
                {
                    string[] ModelStates = new string[cbModellState.Items.Count];
                    for (int i = 0; i < cbModellState.Items.Count; i++)
                        ModelStates[i] = cbModellState.Items[i].ToString();

                    return ModelStates;
                }
                else
                    return null;
            }
            // A null or empty array keeps the old items and only disables the combo. With several
            // states the second entry (index 1) is preselected; with a single state, the first.
            set
            {
                if (value != null && value.Length > 0)
                {
                    cbModellState.Items.Clear();
                    cbModellState.Items.AddRange(value);

                    if (cbModellState.Items.Count == 0) cbModellState.Enabled = false;
                    else if (cbModellState.Items.Count == 1) cbModellState.SelectedIndex = 0;
                    else cbModellState.SelectedIndex = 1;

                    //Calculate DropDownWidth
                    int maxWidth = 0; string s = string.Empty;
                    // The drop-down is made as wide as the widest state text in the combo's font,
                    // plus the scroll bar width, so the longest name is not covered by the scroll
                    // bar.
                    foreach (var item in value)
                    {
                        s = item;
                        Size size = TextRenderer.MeasureText(s, cbModellState.Font);
                        maxWidth = Math.Max(maxWidth, size.Width);
                    }
                    cbModellState.DropDownWidth = maxWidth // Take into account the widest item
                                                                 + SystemInformation.VerticalScrollBarWidth;
                }
                else
                {
                    cbModellState.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Holds the state name that ReplaceButtonEnabled tries to select; nothing else in the tile
        /// reads it.
        /// </summary>
        private string trySelectModelState;
        public string TrySelectModelState 
        { 
            get => trySelectModelState; 
            set => trySelectModelState = value; 
        }
        /// <summary>
        /// Write-only. Disabling shows the grey image and returns without touching the selection.
        /// Enabling selects the exact match of TrySelectModelState when one exists; otherwise the
        /// selection made by ModelStates stays.
        /// </summary>
        public bool ReplaceButtonEnabled
        {
            set 
            {
                btnReplace.Enabled = value;

                if (btnReplace.Enabled)
                    btnReplace.Image = PridaNia.Properties.Resources.Ersetzen;
                else
                {
                    btnReplace.Image = PridaNia.Properties.Resources.ErsetzenDeaktiviert;
                    return;
                };
                
                var index = cbModellState.FindStringExact(TrySelectModelState);
                if (index > -1)
                    cbModellState.SelectedIndex = index;
            }
        }
        /// <summary>
        /// CreateIndependent, wenn ja, kann nur Platzieren, ansonsten kann Platzieren Ersetzen
        /// </summary>
        public bool CreateIndependent
        {
            get => cbIndepended.Checked;
            set
            {
                cbIndepended.Checked = value;
            }
        }
        public enum SelectedAction
        {
            Replace, Insert
        }
        /// <summary>
        /// Tritt auf, wenn das Preview ausgewählt wird
        /// </summary>
        public event EventHandler<SelectPreViewEventArgs> OnPreViewSelected;
        /// <summary>
        /// Copies the handler to a local before invoking it and does nothing when there are no
        /// subscribers.
        /// </summary>
        protected virtual void PreViewSelected(SelectPreViewEventArgs e)
        {
            EventHandler<SelectPreViewEventArgs> handler = OnPreViewSelected;
            if (handler == null) return;
            handler(this, e);
        }
        /// <summary>
        /// GrowOnly auto-sizing lets the tile grow to fit a larger thumbnail or a wider row but
        /// never shrink below the designer size.
        /// </summary>
        public ucPreviewTileWithModelState()
        {
            InitializeComponent();

            HandleDestroyed += UcImageFileListItemStates_HandleDestroyed;

            tbLayout.AutoSize = true;

            this.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.AutoSize = true;
            tbLayout.AutoSizeMode = AutoSizeMode.GrowOnly;
        }
        /// <summary>
        /// Löschen vom Speicher das nicht verwaltete Objekt Image
        /// </summary>
        private void UcImageFileListItemStates_HandleDestroyed(object sender, EventArgs e)
        {
            // Disposes the bitmap that ScaleImage created and clears the reference so the picture
            // box does not draw a disposed image. The handler then unsubscribes itself, so this
            // runs once.
            Image imgpPreview = pbThumbnail?.Image;

            if (imgpPreview != null)
            {
                pbThumbnail.Image.Dispose();
                pbThumbnail.Image = null;
            }

            HandleDestroyed -= UcImageFileListItemStates_HandleDestroyed;
        }
        /// <summary>
        /// Both click handlers build the same arguments except for the action. SelectedModelState
        /// is an empty string when nothing is selected, such as after a null ModelStates.
        /// </summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            SelectPreViewEventArgs args = new SelectPreViewEventArgs
            {
                SelectedModelState = cbModellState.SelectedIndex > -1 ? cbModellState.SelectedItem.ToString() : string.Empty,
                SelectedAction = SelectedAction.Replace,
                CreateIndependent = cbIndepended.Checked
            };
            PreViewSelected(args);
        }
        private void btnInsert_Click(object sender, EventArgs e)
        {
            SelectPreViewEventArgs args = new SelectPreViewEventArgs
            {
                SelectedModelState = cbModellState.SelectedIndex > -1 ? cbModellState.SelectedItem.ToString() : string.Empty,
                SelectedAction = SelectedAction.Insert,
                CreateIndependent = cbIndepended.Checked
            };
            PreViewSelected(args);
        }
        /// <summary>
        /// Bild skalieren
        /// </summary>
        /// <param name="image">Quell Image</param>
        /// <param name="width">Breite</param>
        /// <returns>Skaliertes Image</returns>
        public static Image ScaleImage(Image image, int width)
        {
            // Both sides are multiplied by width / image.Width, which keeps the aspect ratio. For
            // example, 256x192 scaled to 128 gives a ratio of 0.5 and a 128x96 bitmap, and the int
            // casts truncate fractions.
            double ratio = (double)width / image.Width;
            int newWidth = (int)(image.Width * ratio);
            int newHeight = (int)(image.Height * ratio);

            Bitmap image2 = new(newWidth, newHeight);
            using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(image2))
                gr.DrawImage(image, 0, 0, newWidth, newHeight);

            // The source image is disposed here, so callers must not use it again; the caller owns
            // the returned bitmap.
            image.Dispose();

            return image2;
        }
        /// <summary>
        /// Wenn auf das Image geklickt wird und Ersetzen nicht möglich ist, dann wird Platzieren ausgelöst
        /// </summary>
        private void pbThumbnail_Click(object sender, EventArgs e)
        {
            // A thumbnail click acts as Insert only while Replace is disabled; otherwise it does
            // nothing.
            if (btnReplace.Enabled) return;

            btnInsert.PerformClick();
        }

        /// <summary>
        /// Disposing components also frees the tool tip; the thumbnail bitmap is freed separately
        /// by the HandleDestroyed handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private PictureBox pbThumbnail;
        private TableLayoutPanel tbLayout;
        private ComboBox cbModellState;
        private SfButton btnInsert;
        private ToolTip toolTip;
        private Label tbFileName;
        private PictureBox tbIconFileType;
        public SfButton btnReplace;
        private CheckBoxAdv cbIndepended;

        /// <summary>
        /// Lays out a four-column, five-row table. The thumbnail spans row 0; the icon and name sit
        /// in row 1. The combo spans columns 0 to 1 with Replace and Insert in columns 2 and 3 of
        /// row 2, the hidden checkbox fills row 3, and row 4 is a fixed 10-pixel spacer. Column 1
        /// takes the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tbLayout = new TableLayoutPanel();
            btnReplace = new SfButton();
            btnInsert = new SfButton();
            pbThumbnail = new PictureBox();
            tbFileName = new Label();
            cbModellState = new ComboBox();
            tbIconFileType = new PictureBox();
            cbIndepended = new CheckBoxAdv();
            toolTip = new ToolTip(components);
            tbLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbThumbnail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbIconFileType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbIndepended).BeginInit();
            SuspendLayout();
            // 
            // tbLayout
            // 
            tbLayout.AutoSize = true;
            tbLayout.AutoSizeMode = AutoSizeMode.GrowOnly;
            tbLayout.BackColor = SystemColors.Window;
            tbLayout.ColumnCount = 4;
            tbLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tbLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbLayout.ColumnStyles.Add(new ColumnStyle());
            tbLayout.ColumnStyles.Add(new ColumnStyle());
            tbLayout.Controls.Add(btnReplace, 2, 2);
            tbLayout.Controls.Add(btnInsert, 3, 2);
            tbLayout.Controls.Add(pbThumbnail, 0, 0);
            tbLayout.Controls.Add(tbFileName, 1, 1);
            tbLayout.Controls.Add(cbModellState, 0, 2);
            tbLayout.Controls.Add(tbIconFileType, 0, 1);
            tbLayout.Controls.Add(cbIndepended, 0, 3);
            tbLayout.Dock = DockStyle.Fill;
            tbLayout.Location = new Point(2, 2);
            tbLayout.Name = StringTable.hvk(39134);
            tbLayout.RowCount = 5;
            tbLayout.RowStyles.Add(new RowStyle());
            tbLayout.RowStyles.Add(new RowStyle());
            tbLayout.RowStyles.Add(new RowStyle());
            tbLayout.RowStyles.Add(new RowStyle());
            tbLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tbLayout.Size = new Size(206, 192);
            tbLayout.TabIndex = 0;
            // 
            // btnReplace
            // 
            btnReplace.AccessibleName = StringTable.hvk(34284);
            btnReplace.Font = new System.Drawing.Font(StringTable.hvk(34283), 9F);
            btnReplace.ImageSize = new Size(16, 16);
            btnReplace.Location = new Point(145, 129);
            btnReplace.Name = StringTable.hvk(39115);
            btnReplace.Size = new Size(26, 23);
            btnReplace.Style.Image = PridaNia.Properties.Resources.Ersetzen;
            btnReplace.TabIndex = 2;
            toolTip.SetToolTip(btnReplace, StringTable.hvk(39001));
            btnReplace.Click += btnReplace_Click;
            // 
            // btnInsert
            // 
            btnInsert.AccessibleName = StringTable.hvk(34284);
            btnInsert.Font = new System.Drawing.Font(StringTable.hvk(34283), 9F);
            btnInsert.ImageSize = new Size(16, 16);
            btnInsert.Location = new Point(177, 129);
            btnInsert.Name = StringTable.hvk(39068);
            btnInsert.Size = new Size(26, 23);
            btnInsert.Style.Image = PridaNia.Properties.Resources.Platzieren;
            btnInsert.TabIndex = 3;
            toolTip.SetToolTip(btnInsert, StringTable.hvk(39078));
            btnInsert.Click += btnInsert_Click;
            // 
            // pbThumbnail
            // 
            pbThumbnail.Anchor = AnchorStyles.Top;
            tbLayout.SetColumnSpan(pbThumbnail, 4);
            pbThumbnail.Image = PridaNia.Properties.Resources.testbild128x96;
            pbThumbnail.Location = new Point(3, 3);
            pbThumbnail.Name = StringTable.hvk(39029);
            pbThumbnail.Size = new Size(200, 100);
            pbThumbnail.SizeMode = PictureBoxSizeMode.Zoom;
            pbThumbnail.TabIndex = 0;
            pbThumbnail.TabStop = false;
            pbThumbnail.Click += pbThumbnail_Click;
            // 
            // tbFileName
            // 
            tbFileName.AutoSize = true;
            tbLayout.SetColumnSpan(tbFileName, 3);
            tbFileName.Location = new Point(20, 109);
            tbFileName.Margin = new Padding(0, 3, 3, 0);
            tbFileName.Name = StringTable.hvk(37296);
            tbFileName.Size = new Size(12, 15);
            tbFileName.TabIndex = 4;
            tbFileName.Text = StringTable.hvk(37552);
            // 
            // cbModellState
            // 
            cbModellState.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbLayout.SetColumnSpan(cbModellState, 2);
            cbModellState.DropDownStyle = ComboBoxStyle.DropDownList;
            cbModellState.FormattingEnabled = true;
            cbModellState.Location = new Point(3, 129);
            cbModellState.Name = StringTable.hvk(37286);
            cbModellState.Size = new Size(136, 23);
            cbModellState.TabIndex = 1;
            toolTip.SetToolTip(cbModellState, StringTable.hvk(44122));
            // 
            // tbIconFileType
            // 
            tbIconFileType.Anchor = AnchorStyles.Top;
            tbIconFileType.Image = PridaNia.Properties.Resources.IPT16;
            tbIconFileType.Location = new Point(2, 110);
            tbIconFileType.Margin = new Padding(0, 4, 0, 0);
            tbIconFileType.Name = StringTable.hvk(37350);
            tbIconFileType.Size = new Size(16, 16);
            tbIconFileType.SizeMode = PictureBoxSizeMode.AutoSize;
            tbIconFileType.TabIndex = 5;
            tbIconFileType.TabStop = false;
            // 
            // cbIndepended
            // 
            cbIndepended.AccessibilityEnabled = true;
            cbIndepended.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbIndepended.BeforeTouchSize = new Size(200, 21);
            tbLayout.SetColumnSpan(cbIndepended, 4);
            cbIndepended.Font = new System.Drawing.Font(StringTable.hvk(37366), 9F, FontStyle.Strikeout, GraphicsUnit.Point, 0);
            cbIndepended.Location = new Point(3, 158);
            cbIndepended.Name = StringTable.hvk(39144);
            cbIndepended.Size = new Size(200, 21);
            cbIndepended.TabIndex = 6;
            cbIndepended.Text = StringTable.hvk(39166);
            cbIndepended.Visible = false;
            // 
            // ucPreviewTileWithModelState
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowOnly;
            BackColor = Color.WhiteSmoke;
            Controls.Add(tbLayout);
            Font = new System.Drawing.Font(StringTable.hvk(37366), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = StringTable.hvk(37370);
            Padding = new Padding(2);
            Size = new Size(210, 196);
            tbLayout.ResumeLayout(false);
            tbLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbThumbnail).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbIconFileType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbIndepended).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
