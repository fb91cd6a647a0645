// Stand-in for the UI library's XlsIO: workbooks, sheets, cells, styles and pictures handed on to ClosedXML.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ClosedXML.Excel;
using ClosedXML.Excel.Drawings;
using Syncfusion.XlsIO.Implementation;

namespace Syncfusion.XlsIO
{
    public class ExcelEngine : IDisposable
    {
        public IApplication Excel { get; } = new ApplicationImpl();
        /// <summary>
        /// Dispose does nothing here, so each workbook keeps its ClosedXML workbook until its own
        /// Close; the library's engine releases its resources when it is disposed.
        /// </summary>
        public void Dispose() { }
    }

    public interface IApplication { IWorkbooks Workbooks { get; } }
    public interface IWorkbooks { IWorkbook Open(string file); IWorkbook Create(); }
    public interface IWorkbook { IWorksheets Worksheets { get; } void SaveAs(string file); void Close(); }
    public interface IWorksheets { IWorksheet this[int index] { get; } }
    public interface IWorksheet { IRange Range { get; } IPictures Pictures { get; } }
    public interface IRange
    {
        IRange this[int row, int column] { get; }
        string Text { get; set; }
        string Value { get; set; }
        double Number { get; set; }
        object Value2 { get; set; }
        IStyle CellStyle { get; set; }
    }
    public interface IStyle { }
    public interface IPictures { IPictureShape AddPicture(int topRow, int leftColumn, Image image); }
    public interface IPictureShape { int Height { get; set; } int Width { get; set; } bool IsSizeWithCell { get; set; } }
}

namespace Syncfusion.XlsIO.Implementation
{
    internal class ApplicationImpl : IApplication, IWorkbooks
    {
        public IWorkbooks Workbooks => this;
        public IWorkbook Open(string file) => new WorkbookImpl(new XLWorkbook(file));
        public IWorkbook Create() { var wb = new XLWorkbook(); wb.AddWorksheet("Sheet1"); return new WorkbookImpl(wb); }
    }

    internal class WorkbookImpl : IWorkbook, IWorksheets
    {
        private readonly XLWorkbook book;
        public WorkbookImpl(XLWorkbook book) { this.book = book; }
        public IWorksheets Worksheets => this;
        public IWorksheet this[int index] => new WorksheetImpl(book.Worksheet(index + 1));
        public void SaveAs(string file) => book.SaveAs(file);
        public void Close() => book.Dispose();
    }

    // Pixels at 96 dpi: row heights are kept in points, column widths in characters of 7 pixels plus 5 pixels padding.
    public class WorksheetImpl : IWorksheet, IPictures
    {
        private readonly IXLWorksheet sheet;
        internal WorksheetImpl(IXLWorksheet sheet) { this.sheet = sheet; }
        public IRange Range => new RangeImpl(sheet, null);
        public IPictures Pictures => this;
        public int GetRowHeightInPixels(int row) => (int)Math.Round(sheet.Row(row).Height * 96 / 72);
        public void SetRowHeightInPixels(int row, int pixels) => sheet.Row(row).Height = pixels * 72.0 / 96;
        public int GetColumnWidthInPixels(int column) => (int)Math.Round(sheet.Column(column).Width * 7 + 5);
        public void SetColumnWidthInPixels(int column, int pixels) => sheet.Column(column).Width = Math.Max(0, pixels - 5) / 7.0;
        public IPictureShape AddPicture(int topRow, int leftColumn, Image image)
        {
            var png = new MemoryStream();
            image.Save(png, ImageFormat.Png);
            png.Position = 0;
            return new PictureImpl(sheet.AddPicture(png).MoveTo(sheet.Cell(topRow, leftColumn)));
        }
    }

    internal class RangeImpl : IRange
    {
        private readonly IXLWorksheet sheet;
        private readonly IXLCell cell;
        public RangeImpl(IXLWorksheet sheet, IXLCell cell) { this.sheet = sheet; this.cell = cell; }
        public IRange this[int row, int column] => new RangeImpl(sheet, sheet.Cell(row, column));
        public string Text { get => cell.GetFormattedString(); set => cell.Value = value; }
        public string Value { get => cell.Value.ToString(); set => cell.Value = double.TryParse(value, out double d) ? (XLCellValue)d : value; }
        public double Number { get => cell.Value.IsNumber ? cell.Value.GetNumber() : double.NaN; set => cell.Value = value; }
        public object Value2 { get => cell.Value.IsBlank ? null : cell.Value.ToString(); set => cell.Value = XLCellValue.FromObject(value); }
        public IStyle CellStyle { get => new StyleImpl(cell.Style); set => cell.Style = ((StyleImpl)value).Style; }
    }

    internal class StyleImpl : IStyle
    {
        public StyleImpl(IXLStyle style) { Style = style; }
        public IXLStyle Style { get; }
    }

    internal class PictureImpl : IPictureShape
    {
        private readonly IXLPicture picture;
        public PictureImpl(IXLPicture picture) { this.picture = picture; }
        public int Height { get => picture.Height; set => picture.Height = value; }
        public int Width { get => picture.Width; set => picture.Width = value; }
        public bool IsSizeWithCell { get => picture.Placement == XLPicturePlacement.MoveAndSize; set => picture.Placement = value ? XLPicturePlacement.MoveAndSize : XLPicturePlacement.Move; }
    }
}
