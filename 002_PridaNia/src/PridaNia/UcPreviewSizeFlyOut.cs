/*
 * Shows a small panel where the user picks a thumbnail size, either by clicking one of five icon
 * or label rows or by dragging a vertical slider beside them, and reports the choice through the
 * Clicked event. Show sets the slider to the current size before the control appears. A click
 * turns the clicked control's name into a code from 1 to 5 at once. A slider move only sets a
 * flag, and the code is read from the slider position on mouse-up. RaiseClicked maps the code to a
 * ThumbnailSizes value and passes it, with the flag, to subscribers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PridaNia
{
    public class UcPreviewSizeFlyOut : UserControl
    {
        /// <summary>
        /// Set by a click or any slider value change. Mouse-up on the slider raises Clicked only
        /// while it is set, then clears it.
        /// </summary>
        private bool trackBarValueChanged;
        private UcPreviewSizeFlyOutEventHandler? clicked;
        private IContainer? components;
        private TableLayoutPanel? tableLayoutPanel;
        private PictureBox? pictureBoxExtraLarge;
        private PictureBox? pictureBoxLarge;
        private PictureBox? pictureBoxMedium;
        private PictureBox? pictureBoxSmall;
        private PictureBox? pictureBoxList;
        private Label? labelExtraLarge;
        private Label? labelLarge;
        private Label? labelMedium;
        private Label? labelSmall;
        private Label? labelList;
        private TrackBar? trackBarSize;
        /// <summary>
        /// Adds and removes handlers without a lock. Each pass builds the new delegate from a
        /// snapshot, and CompareExchange stores it only if clicked still equals that snapshot;
        /// otherwise the loop retries with the value another thread wrote.
        /// </summary>
        public event UcPreviewSizeFlyOutEventHandler Clicked
        {
            add
            {
                UcPreviewSizeFlyOutEventHandler ucPreviewSizeFlyOutEventHandler = clicked;
                UcPreviewSizeFlyOutEventHandler ucPreviewSizeFlyOutEventHandler2;
                do
                {
                    ucPreviewSizeFlyOutEventHandler2 = ucPreviewSizeFlyOutEventHandler;
                    UcPreviewSizeFlyOutEventHandler value2 = (UcPreviewSizeFlyOutEventHandler)Delegate.Combine(ucPreviewSizeFlyOutEventHandler2, value);
                    ucPreviewSizeFlyOutEventHandler = System.Threading.Interlocked.CompareExchange(ref clicked, value2, ucPreviewSizeFlyOutEventHandler2);
                }
                while (ucPreviewSizeFlyOutEventHandler != ucPreviewSizeFlyOutEventHandler2);
            }
            remove
            {
                UcPreviewSizeFlyOutEventHandler ucPreviewSizeFlyOutEventHandler = clicked;
                UcPreviewSizeFlyOutEventHandler ucPreviewSizeFlyOutEventHandler2;
                do
                {
                    ucPreviewSizeFlyOutEventHandler2 = ucPreviewSizeFlyOutEventHandler;
                    UcPreviewSizeFlyOutEventHandler value2 = (UcPreviewSizeFlyOutEventHandler)Delegate.Remove(ucPreviewSizeFlyOutEventHandler2, value);
                    ucPreviewSizeFlyOutEventHandler = System.Threading.Interlocked.CompareExchange(ref clicked, value2, ucPreviewSizeFlyOutEventHandler2);
                }
                while (ucPreviewSizeFlyOutEventHandler != ucPreviewSizeFlyOutEventHandler2);
            }
        }
        /// <summary>
        /// Handlers are attached only after InitializeComponent has created the controls. The
        /// designer's label texts and icons are then replaced with the values from Translate and
        /// ImageFromSize.
        /// </summary>
        public UcPreviewSizeFlyOut()
        {
            InitializeComponent();
            trackBarSize!.ValueChanged += TrackBar_ValueChanged;
            trackBarSize!.MouseUp += TrackBar_MouseUp;
            pictureBoxExtraLarge!.Click += PictureBox_Click;
            pictureBoxLarge!.Click += PictureBox_Click;
            pictureBoxMedium!.Click += PictureBox_Click;
            pictureBoxSmall!.Click += PictureBox_Click;
            pictureBoxList!.Click += PictureBox_Click;
            labelExtraLarge!.Click += Label_Click;
            labelLarge!.Click += Label_Click;
            labelMedium!.Click += Label_Click;
            labelSmall!.Click += Label_Click;
            labelList!.Click += Label_Click;
            labelExtraLarge.Text = Translate(ThumbnailSizes.ExtraLarge);
            labelLarge.Text = Translate(ThumbnailSizes.Large);
            labelMedium.Text = Translate(ThumbnailSizes.Medium);
            labelSmall.Text = Translate(ThumbnailSizes.Small);
            labelList.Text = Translate(ThumbnailSizes.List);
            pictureBoxExtraLarge.Image = ImageFromSize(ThumbnailSizes.ExtraLarge);
            pictureBoxLarge.Image = ImageFromSize(ThumbnailSizes.Large);
            pictureBoxMedium.Image = ImageFromSize(ThumbnailSizes.Medium);
            pictureBoxSmall.Image = ImageFromSize(ThumbnailSizes.Small);
            pictureBoxList.Image = ImageFromSize(ThumbnailSizes.List);
        }
        public void Show(ThumbnailSizes selectedthumbnailSize)
        {
            TrackBar obj = trackBarSize;
            if(obj != null)
            {
                // The slider runs from 1 to 5, and a vertical TrackBar puts its maximum at the
                // top, so sizes are inverted. For example, Medium (2) gives 5 - 2 = 3, and
                // TrackBar_MouseUp maps 3 back through 6 - 3 = 3 to Medium.
                obj.Value = 5 - (int)selectedthumbnailSize;
            }
            Show();
        }
        private void PictureBox_Click(object? sender, EventArgs e)
        {
            PictureBox obj = (PictureBox)sender!;
            int num = 0;
            // The size code is the last character of the control's Name. If that character is not
            // a digit, TryParse leaves num at 0, RaiseClicked matches no case, and no event is
            // raised.
            int.TryParse(obj!.Name.Substring(obj!.Name.Length - 1), out num);
            // Set before raising so the event args report ValueChanged as true for a click.
            trackBarValueChanged = true;
            RaiseClicked(num);
        }
        private void Label_Click(object? sender, EventArgs e)
        {
            Label obj = (Label)sender!;
            int num = 0;
            // Uses the same mapping as PictureBox_Click, so a label selects the same size as its
            // icon only when both names end in the same digit.
            int.TryParse(obj!.Name.Substring(obj!.Name.Length - 1), out num);
            trackBarValueChanged = true;
            RaiseClicked(num);
        }
        private void TrackBar_ValueChanged(object? sender, EventArgs e)
        {
            trackBarValueChanged = true;
        }
        private void TrackBar_MouseUp(object? sender, MouseEventArgs e)
        {
            if(trackBarValueChanged)
            {
                // The top of the slider (value 5) gives code 1, ExtraLarge, and the bottom (value
                // 1) gives code 5, List. The flag is cleared only after raising, so the args still
                // carry ValueChanged as true.
                RaiseClicked(6 - trackBarSize!.Value);
                trackBarValueChanged = false;
            }
        }
        private void RaiseClicked(int val)
        {
            // Copied to a local so the null check and the call use the same delegate, even if a
            // handler is removed in between.
            UcPreviewSizeFlyOutEventHandler ucPreviewSizeFlyOutEventHandler = clicked;
            if(ucPreviewSizeFlyOutEventHandler == null)
            {
                return;
            }
            // Codes outside 1 to 5 match no case and raise nothing.
            switch(val)
            {
                case 1:
                    ucPreviewSizeFlyOutEventHandler(this, new UcPreviewSizeFlyOutEventArgs(ThumbnailSizes.ExtraLarge, trackBarValueChanged));
                    break;
                case 2:
                    ucPreviewSizeFlyOutEventHandler(this, new UcPreviewSizeFlyOutEventArgs(ThumbnailSizes.Large, trackBarValueChanged));
                    break;
                case 3:
                    ucPreviewSizeFlyOutEventHandler(this, new UcPreviewSizeFlyOutEventArgs(ThumbnailSizes.Medium, trackBarValueChanged));
                    break;
                case 4:
                    ucPreviewSizeFlyOutEventHandler(this, new UcPreviewSizeFlyOutEventArgs(ThumbnailSizes.Small, trackBarValueChanged));
                    break;
                case 5:
                    ucPreviewSizeFlyOutEventHandler(this, new UcPreviewSizeFlyOutEventArgs(ThumbnailSizes.List, trackBarValueChanged));
                    break;
            }
        }
        public static Image? ImageFromSize(ThumbnailSizes selectedthumbnailSize)
        {
            // A value outside the five enum members yields null, which leaves the PictureBox
            // without an image.
            return selectedthumbnailSize switch
            {
                ThumbnailSizes.Small => Properties.Resources.Small,
                ThumbnailSizes.Medium => Properties.Resources.Medium,
                ThumbnailSizes.Large => Properties.Resources.Large,
                ThumbnailSizes.ExtraLarge => Properties.Resources.ExtraLarge,
                ThumbnailSizes.List => Properties.Resources.List,
                _ => null,
            };
        }
        public static string Translate(ThumbnailSizes thumbnailSize)
        {
            // Any other value falls back to a separate default string from the table.
            return thumbnailSize switch
            {
                ThumbnailSizes.Small => StringTable.hvk(35100),
                ThumbnailSizes.Medium => StringTable.hvk(36462),
                ThumbnailSizes.Large => StringTable.hvk(36469),
                ThumbnailSizes.ExtraLarge => StringTable.hvk(36467),
                ThumbnailSizes.List => StringTable.hvk(36359),
                _ => StringTable.hvk(36807),
            };
        }
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds a three-column grid: a fixed 28-pixel column for the slider, which spans all five
        /// rows, then an icon column and a label column, with ExtraLarge in row 0 down to List in
        /// row 4. Layout and ISupportInitialize are suspended while properties are set and resumed
        /// at the end, so the grid is laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel = new TableLayoutPanel();
            pictureBoxExtraLarge = new PictureBox();
            pictureBoxLarge = new PictureBox();
            pictureBoxMedium = new PictureBox();
            pictureBoxSmall = new PictureBox();
            pictureBoxList = new PictureBox();
            labelExtraLarge = new Label();
            labelLarge = new Label();
            labelMedium = new Label();
            labelSmall = new Label();
            labelList = new Label();
            trackBarSize = new TrackBar();
            tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)pictureBoxExtraLarge).BeginInit();
            ((ISupportInitialize)pictureBoxLarge).BeginInit();
            ((ISupportInitialize)pictureBoxMedium).BeginInit();
            ((ISupportInitialize)pictureBoxSmall).BeginInit();
            ((ISupportInitialize)pictureBoxList).BeginInit();
            ((ISupportInitialize)trackBarSize).BeginInit();
            SuspendLayout();
            tableLayoutPanel.AutoSize = true;
            tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel.BackColor = Color.FromArgb(252, 252, 252);
            tableLayoutPanel.ColumnCount = 3;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28f));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel.Controls.Add(pictureBoxExtraLarge, 1, 0);
            tableLayoutPanel.Controls.Add(pictureBoxLarge, 1, 1);
            tableLayoutPanel.Controls.Add(pictureBoxMedium, 1, 2);
            tableLayoutPanel.Controls.Add(pictureBoxSmall, 1, 3);
            tableLayoutPanel.Controls.Add(pictureBoxList, 1, 4);
            tableLayoutPanel.Controls.Add(labelExtraLarge, 2, 0);
            tableLayoutPanel.Controls.Add(labelLarge, 2, 1);
            tableLayoutPanel.Controls.Add(labelMedium, 2, 2);
            tableLayoutPanel.Controls.Add(labelSmall, 2, 3);
            tableLayoutPanel.Controls.Add(labelList, 2, 4);
            tableLayoutPanel.Controls.Add(trackBarSize, 0, 0);
            tableLayoutPanel.Location = new Point(6, 0);
            tableLayoutPanel.Margin = new Padding(0);
            tableLayoutPanel.Name = StringTable.hvk(37429);
            tableLayoutPanel.RowCount = 5;
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel.Size = new Size(100, 140);
            tableLayoutPanel.TabIndex = 3;
            pictureBoxExtraLarge.Image = Properties.Resources.ExtraLarge;
            pictureBoxExtraLarge.Location = new Point(34, 6);
            pictureBoxExtraLarge.Margin = new Padding(6);
            pictureBoxExtraLarge.Name = StringTable.hvk(38220);
            pictureBoxExtraLarge.Size = new Size(16, 16);
            pictureBoxExtraLarge.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxExtraLarge.TabIndex = 0;
            pictureBoxExtraLarge.TabStop = false;
            pictureBoxLarge.Image = Properties.Resources.Large;
            pictureBoxLarge.Location = new Point(34, 34);
            pictureBoxLarge.Margin = new Padding(6);
            pictureBoxLarge.Name = StringTable.hvk(38321);
            pictureBoxLarge.Size = new Size(16, 16);
            pictureBoxLarge.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxLarge.TabIndex = 0;
            pictureBoxLarge.TabStop = false;
            pictureBoxMedium.Image = Properties.Resources.Medium;
            pictureBoxMedium.Location = new Point(34, 62);
            pictureBoxMedium.Margin = new Padding(6);
            pictureBoxMedium.Name = StringTable.hvk(37720);
            pictureBoxMedium.Size = new Size(16, 16);
            pictureBoxMedium.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxMedium.TabIndex = 0;
            pictureBoxMedium.TabStop = false;
            pictureBoxSmall.Image = Properties.Resources.Small;
            pictureBoxSmall.Location = new Point(34, 90);
            pictureBoxSmall.Margin = new Padding(6);
            pictureBoxSmall.Name = StringTable.hvk(37832);
            pictureBoxSmall.Size = new Size(16, 16);
            pictureBoxSmall.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxSmall.TabIndex = 0;
            pictureBoxSmall.TabStop = false;
            pictureBoxList.Image = Properties.Resources.List;
            pictureBoxList.Location = new Point(34, 118);
            pictureBoxList.Margin = new Padding(6);
            pictureBoxList.Name = StringTable.hvk(37740);
            pictureBoxList.Size = new Size(16, 16);
            pictureBoxList.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxList.TabIndex = 0;
            pictureBoxList.TabStop = false;
            labelExtraLarge.Anchor = AnchorStyles.Left;
            labelExtraLarge.AutoSize = true;
            labelExtraLarge.Location = new Point(59, 6);
            labelExtraLarge.Name = StringTable.hvk(38224);
            labelExtraLarge.Size = new Size(38, 15);
            labelExtraLarge.TabIndex = 1;
            labelExtraLarge.Text = StringTable.hvk(38224);
            labelLarge.Anchor = AnchorStyles.Left;
            labelLarge.AutoSize = true;
            labelLarge.Location = new Point(59, 34);
            labelLarge.Name = StringTable.hvk(32871);
            labelLarge.Size = new Size(38, 15);
            labelLarge.TabIndex = 2;
            labelLarge.Text = StringTable.hvk(32871);
            labelMedium.Anchor = AnchorStyles.Left;
            labelMedium.AutoSize = true;
            labelMedium.Location = new Point(59, 62);
            labelMedium.Name = StringTable.hvk(38213);
            labelMedium.Size = new Size(38, 15);
            labelMedium.TabIndex = 3;
            labelMedium.Text = StringTable.hvk(38213);
            labelSmall.Anchor = AnchorStyles.Left;
            labelSmall.AutoSize = true;
            labelSmall.Location = new Point(59, 90);
            labelSmall.Name = StringTable.hvk(38241);
            labelSmall.Size = new Size(38, 15);
            labelSmall.TabIndex = 4;
            labelSmall.Text = StringTable.hvk(38241);
            labelList.Anchor = AnchorStyles.Left;
            labelList.AutoSize = true;
            labelList.Location = new Point(59, 118);
            labelList.Name = StringTable.hvk(37831);
            labelList.Size = new Size(38, 15);
            labelList.TabIndex = 5;
            labelList.Text = StringTable.hvk(37831);
            trackBarSize.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            trackBarSize.LargeChange = 1;
            trackBarSize.Location = new Point(0, 0);
            trackBarSize.Margin = new Padding(0);
            trackBarSize.Maximum = 5;
            trackBarSize.Minimum = 1;
            trackBarSize.Name = StringTable.hvk(38319);
            trackBarSize.Orientation = Orientation.Vertical;
            tableLayoutPanel.SetRowSpan(trackBarSize, 5);
            trackBarSize.Size = new Size(28, 140);
            trackBarSize.TabIndex = 6;
            trackBarSize.TickFrequency = 5;
            trackBarSize.Value = 1;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = SystemColors.Control;
            base.Controls.Add(tableLayoutPanel);
            base.Name = StringTable.hvk(38362);
            base.Padding = new Padding(6, 0, 3, 0);
            base.Size = new Size(109, 140);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((ISupportInitialize)pictureBoxExtraLarge).EndInit();
            ((ISupportInitialize)pictureBoxLarge).EndInit();
            ((ISupportInitialize)pictureBoxMedium).EndInit();
            ((ISupportInitialize)pictureBoxSmall).EndInit();
            ((ISupportInitialize)pictureBoxList).EndInit();
            ((ISupportInitialize)trackBarSize).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
