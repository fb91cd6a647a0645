/*
 * Checks that NaturalComparer orders names by the numeric value of their digit runs. Also checks
 * that LibraryListViewManager, built with a grid and a column count, fills a row's cells and still
 * writes column widths.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PridaNia.CommandForms.Bibiotheksmanager;
using Xunit;

public class NaturalComparerTests
{
    [Fact]
    public void SortsDigitRunsByValueAndShorterNamesFirst()
    {
        var names = new[] { "Teil12", "Teil2", null, "Teil02", "A1b", "A1" };
        var sorted = names.OrderBy(n => n, new NaturalComparer()).ToArray();
        // null sorts first and "A1" precedes "A1b". "Teil2" comes before "Teil12" because 2 is
        // less than 12, where plain string order would put "Teil12" first. "Teil02" and "Teil2"
        // have equal values, and "Teil02" is expected first.
        Assert.Equal(new[] { null, "A1", "A1b", "Teil02", "Teil2", "Teil12" }, sorted);
    }

    [Fact]
    public void LibraryList_AManagerMadeWithAColumnCountShowsTheRowsTextValues()
    {
        using var grid = new DataGridView();
        using var manager = new LibraryListViewManager(grid, 2);
        int[] widths = null;

        // widths starts as null and is passed by ref.
        int row = manager.AddRow(null, "Welle.ipt", new List<string> { "[Primär]" }, new[] { "W-100", "ACME" }, ref widths);

        // Cell 1 holds the file name, and cells 5 and 6 hold the two text values in order.
        Assert.Equal(new object[] { "Welle.ipt", "W-100", "ACME" }, new[] { 1, 5, 6 }.Select(i => grid.Rows[row].Cells[i].Value));
        // The untitled columns share the combo column's blank title; their widths are still written.
        Assert.NotEmpty((string)typeof(LibraryListViewManager).GetMethod("GetColumnWidthsSetting", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(manager, null));
    }
}
