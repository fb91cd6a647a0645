/*
 * Position and editing helpers for a Syncfusion TextBoxExt that work directly on its Text string
 * and caret, with lines ending in \r\n.
 */
using Syncfusion.Windows.Forms.Tools;
using System.Collections.Generic;
using System.Windows.Forms;

public static class TextBoxExtensions
{
	public static void SelectedLineIndizes(this TextBoxExt textBoxExt, out int start, out int end)
    {
		start = 0;
		// Start is just past the last '\n' before the caret, else 0.
		for (int i = textBoxExt.SelectionStart - 1; i >= 0; i--)
			if (textBoxExt.Text[i] == '\n')
			{
				start = i + 1;
				break;
			}
		end = textBoxExt.Text.Length;
		for (int i = textBoxExt.SelectionStart; i < textBoxExt.Text.Length; i++)
        {
			// End is the inclusive index of the line's last character: for "ab\r\ncd" with the
			// caret at 1, it is 1.
			end = i;
			if (textBoxExt.Text[i] == '\r')
            {
				end = i - 1;
				break;
			}
		}
	}

	public static void ScrollToEnd(this TextBoxExt textBox)
	{
		textBox.SelectionStart = textBox.TextLength;
		textBox.ScrollToCaret();
	}

	public static int[] IndicesOf(this TextBoxExt textBoxExt, char c)
    {
		// Positions come back in ascending order; no match gives an empty array.
		var multiIndicies = new List<int>();
		int i = 0;
		while (i < textBoxExt.TextLength)
        {
			if (textBoxExt.Text[i] == c)
				multiIndicies.Add(i);
			i++;
		}
		return multiIndicies.ToArray();
	}

	public static void InsertAtCursorPosition(this TextBoxExt textBoxExt, string text)
    {
		string part1, part2;
		// A selection is replaced: "hello" with start 1, length 3 and "X" gives "hXo".
		if (textBoxExt.SelectionLength > 0)
        {
			part1 = textBoxExt.Text.Substring(0, textBoxExt.SelectionStart);
			part2 = textBoxExt.Text.Substring(textBoxExt.SelectionStart + textBoxExt.SelectionLength);
		}
		else
        {
			part1 = textBoxExt.Text.Substring(0, textBoxExt.SelectionStart);
			part2 = textBoxExt.Text.Substring(textBoxExt.SelectionStart);
		}
		textBoxExt.Text = part1 + text + part2;
	}
}
