/*
 * Adds text items to a WinForms combo box and sizes its drop-down, measuring text with
 * TextRenderer in the box's font plus room for the vertical scroll bar.
 */
using System;
using System.Windows.Forms;

public static class ComboBoxExtensions
{
	public static void AddItemAndSelect(this ComboBox comboBox, string item)
	{
		comboBox.AddItemAndResizeControl(item);
		comboBox.SelectedItem = item;
	}

	/// <summary>
	/// Every item must be a string, else the cast throws; an empty list gives 0.
	/// </summary>
	public static int MaxItemsWidth(this ComboBox comboBox)
    {
		var maxWith = 0d;
		foreach (var dropElement in comboBox.Items)
        {
			maxWith = Math.Max(maxWith, TextRenderer.MeasureText((string)dropElement, comboBox.Font).Width);
		}
		return (int)maxWith;
	}

	public static void AddItemAndResizeControl(this ComboBox comboBox, object itemToAdd, bool dropDownWidthOnly = true)
    {
		// The drop-down never shrinks: it keeps its current width unless the new text is wider.
		var maxWith = comboBox.DropDownWidth - SystemInformation.VerticalScrollBarWidth;
		var itemTextToAdd = itemToAdd.ToString();
		comboBox.Items.Add(itemTextToAdd);
		foreach (var dropElement in comboBox.Items)
			maxWith = Math.Max(maxWith, TextRenderer.MeasureText(itemTextToAdd, comboBox.Font).Width);
		comboBox.DropDownWidth = maxWith + SystemInformation.VerticalScrollBarWidth;
		if (!dropDownWidthOnly)
			comboBox.Width = comboBox.DropDownWidth;
	}
}
