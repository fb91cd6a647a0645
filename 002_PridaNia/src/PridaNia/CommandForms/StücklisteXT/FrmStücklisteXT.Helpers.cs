using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CommonTools;
using PridaNia.Properties;
using Syncfusion.WinForms.Controls;
using ZXing;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace PridaNia.CommandForms.StücklisteXT;
/// <summary>
/// (To be shreaded) Provides paritiallist functionality in one class. 
/// </summary>
public partial class FrmStücklisteXT : SfForm
{
    /// <summary>
    /// Splits a filter expression into the filter part and the sort part
    /// </summary>
    /// <param name="filterexpression"></param>
    /// <param name="sql"></param>
    /// <param name="sortarg"></param>
    private static void ParseFilterExpression(string filterexpression, out string sql, out string sortarg)
    {
        sql = filterexpression;
        sortarg = @"";

        // "@" in the input is treated as the "*" wildcard before any other step.
        sql = sql.Replace(@"@", @"*");
        filterexpression = filterexpression.ToUpper();

        if (sql.Contains(@"ORDER BY"))
        {
            // Everything before the first "ORDER BY" is the filter and the rest is the sort part.
            // The check is case-sensitive because it runs on sql, not on the upper-cased copy.
            sortarg = sql.Substring(sql.IndexOf(@"ORDER BY") + @"ORDER BY".Length);
            sql = sql.Substring(0, sql.IndexOf(@"ORDER BY"));
            sortarg = sortarg.Replace(@"ASC", "");
            sortarg = sortarg.Replace(@"DESC DESC", @"DESC");
        }
        if (sql.IndexOf(@")[") >= 0)
        {
            // ")[" becomes "*[", so a closing parenthesis directly before a bracketed column name
            // turns into a wildcard.
            sql = sql.Replace(@")[", @"*[");
        }
        sql = sql.Trim();
        sortarg = sortarg.Trim();
    }

    /// <summary>
    /// Escapes quotes and brackets the wildcard characters of a filter value
    /// </summary>
    /// <param name="value">The value of the filterexpression</param>
    /// <returns>The escaped and valid filterexpression</returns>
    public static string EscapeFilterValue(string value)
    {
        StringBuilder sb = new StringBuilder(value.Length);

        // Single quotes are doubled and each of % [ ] * is wrapped in brackets, so "O'Brien 50%"
        // becomes "O''Brien 50[%]". Empty input returns an empty string.
        for (int i = 0; i < value.Length; i++)
        {
            char c = value[i];

            // Escape single quote
            if (c == '\'')
            {
                sb.Append("''"); // quote in a single quoted string
                continue;
            }

            // Escape LIKE special characters
            if (c == '%' || c == '[' || c == ']' || c == '*')
            {
                // escape each special character individually
                sb.Append('[').Append(c).Append(']');
                continue;
            }

            sb.Append(c);
        }

        return sb.ToString();
    }

    /// <summary>
    /// Creates the QR code and puts it out as a bitmap.
    /// </summary>
    /// <param name="rawData">text to be encoded</param>
    /// <param name="version">Version of the QR Code, 0 = automatic version</param>
    /// <param name="px">Pixel size of the requested QR code</param>
    /// <param name="padding">Margin around the QR code</param>
    /// <param name="eccLevel">Error correction level</param>
    /// <returns>Bitmap with the QR code.</returns>
    internal Image GenerateQrCode(string rawData, int version, int px, int padding, string eccLevel)
    {
        var barcodeWriter = new BarcodeWriter();
        barcodeWriter.Format = BarcodeFormat.QR_CODE;
        // The code is rendered at twice the requested size and then reduced to px by the cropper,
        // so CropAndResize must get an image of at least px by px. Margin is 0 here because the
        // padding is added later by the cropper.
        var qrCodeEncodingOptions = new QrCodeEncodingOptions
        {
            DisableECI = true,
            CharacterSet = "UTF-8",
            Width = px * 2,
            Height = px * 2,
            PureBarcode = true,
            Margin = 0
        };
        // A version of 0 or below leaves the library free to pick the smallest version that fits
        // the data.
        if (version > 0) qrCodeEncodingOptions.QrVersion = version;
        if (eccLevel == "Low")
        {
            qrCodeEncodingOptions.ErrorCorrection = ErrorCorrectionLevel.L;
        }
        else
        {
            if (eccLevel == "Medium")
            {
                qrCodeEncodingOptions.ErrorCorrection = ErrorCorrectionLevel.M;
            }
            else
            {
                if (eccLevel == "Quartile")
                {
                    qrCodeEncodingOptions.ErrorCorrection = ErrorCorrectionLevel.Q;
                }
                else
                {
                    // Any other eccLevel text leaves ErrorCorrection unset, so the library default
                    // applies.
                    if (eccLevel == "High") qrCodeEncodingOptions.ErrorCorrection = ErrorCorrectionLevel.H;
                }
            }
        }

        barcodeWriter.Options = qrCodeEncodingOptions;
        System.Drawing.Image image = null;
        // On failure the message box shows the input text. The result is then either null
        // (encoding failed) or the uncropped image (cropping failed), so callers must handle null.
        try
        {
            image = barcodeWriter.Write(rawData);
            image = CommonTools.QRCodeCropper.CropAndResize(image, new Rectangle(0, 0, px, px), px, padding);
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, rawData + "\r\n" + ex.Message, @"QR Code encoding exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return image;
    }

    /// <summary>
    /// Forcing focus on left panel of the split container
    /// </summary>
    private void FocusLeftPanel(object sender, EventArgs e)
    {
        DetailSplitContainer.Panel1.Focus();
    }

    /// <summary>
    /// Forcing focus on right panel of the split container
    /// </summary>
    private void FocusRightPanel(object sender, EventArgs e)
    {
        DetailSplitContainer.Panel2.Focus();
    }


    private static int[] ParseIntegers(string text, char seperator)
    {
        // Empty pieces and pieces that are not integers are dropped without error. With ';' as
        // separator, "1;;x;3" gives [1, 3], and an input without any number gives an empty array.
        string[] array = text.Split(new char[]
        {
            seperator
        }, StringSplitOptions.RemoveEmptyEntries);
        List<int> list = [];
        for (int i = 0; i < array.Length; i++)
        {
            bool flag = int.TryParse(array[i], out int item);
            if (flag) list.Add(item);
        }

        return list.ToArray();
    }

    private void OnPreviewEnter(object sender, EventArgs e)
    {
        // While the pointer is over the preview, a 1 px border replaces the 1 px margin so the
        // outer size stays the same. OnPreviewLeave reverses this.
        PreviewPicture.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
        PreviewPicture.Margin = new Padding(0);
        PreviewPicture.BorderStyle = BorderStyle.FixedSingle;
    }

    private void OnPreviewLeave(object sender, EventArgs e)
    {
        PreviewPicture.BackColor = SystemColors.Control;
        PreviewPicture.BorderStyle = BorderStyle.None;
        PreviewPicture.Margin = new Padding(1);
    }

    private void UpdateRefreshImage(object sender, EventArgs e)
    {
        // The enabled and disabled states each get their own refresh icon.
        bool flag = PreviewPicture.Enabled;
        if (flag)
        {
            PreviewPicture.Image = Resources.aktualisieren;
        }
        else
        {
            PreviewPicture.Image = Resources.aktualisierenAUS;
        }
    }

    private void UpdateCountText(object sender, EventArgs e)
    {
        // The label shows one less than the start row, so a start row of 5 shows "(4)".
        AdjustRowHeightCheck.Text = string.Format("({0})", StartRowInput.Value - 1M);
    }

    private void OnWidthChanged(object sender, EventArgs e)
    {
        // The selected item must be integer text. A null selection or non-numeric text throws
        // here. Width and height are set to the same value so the picture stays square.
        int num = Convert.ToInt32(ColumnWidthComboBox.SelectedItem.ToString());
        ThumbnailPicture.Width = num;
        ThumbnailPicture.Height = num;
    }

    private void OnHeightChanged(object sender, EventArgs e)
    {
        // Same rule as the width handler: the item must parse as an integer, and the QR picture
        // stays square.
        int num = Convert.ToInt32(PreviewSizeCombo.SelectedItem.ToString());
        QrPicture.Width = num;
        QrPicture.Height = num;
    }

    private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        RenderImageColumns();
    }
    /// <summary>
    /// Opens the help file
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnHelpClosing(object sender, CancelEventArgs e)
    {
        // This runs when the help button in the title bar is used. It opens the same help topic as
        // the other help handlers.
        ITHelpManager.OpenHelp("PartList");
    }
    /// <summary>
    /// open help chm file completelty.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="hlpevent"></param>
    private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
    {
        ITHelpManager.OpenHelp("PartList");
    }

    /// <summary>
    /// Opens helpfile - just simple
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        ITHelpManager.OpenHelp("PartList");
    }

    private void OnHelpButtonClick(object sender, EventArgs e)
    {
        ITHelpManager.OpenHelp("PartList");
    }

    private void OnHeaderRowCheckChanged(object sender, EventArgs e)
    {
    }

    private void OnLabelClick(object sender, EventArgs e)
    {
    }

    private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
    {
    }

    private void OnPanelPaint(object sender, PaintEventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        bool flag = disposing;
        if (flag)
        {
            bool flag2 = Components != null;
            if (flag2)
            {
                // Designer components are disposed only on an explicit Dispose, before the base
                // form releases its own resources.
                Components.Dispose();
            }
        }

        base.Dispose(disposing);
    }
}
