/*
 * Ties a TextBox to an Inventor document's unit-expression checks. Each edit recolors the box by
 * validity. Leaving the box or pressing Enter rewrites a valid entry into the document's
 * locale-corrected form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal class UnitExpressionBox
{
    private readonly Inventor.Document document;
    private readonly TextBox textBox;

    public UnitExpressionBox(Inventor.Document doc, TextBox _tb)
    {
        document = doc;
        textBox = _tb;

        textBox.LostFocus += OnLostFocus;
        textBox.TextChanged += OnTextChanged;
        textBox.KeyUp += OnKeyUp;
    }

    private void OnTextChanged(object sender, EventArgs e)
    {
        ValidateExpression();
    }

    private void OnLostFocus(object sender, EventArgs e)
    {
        if (ValidateExpression())
            CorrectExpression();
    }

    private void OnKeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
            if (ValidateExpression())
                CorrectExpression();
    }

    /// <summary>
    /// Empty text turns the background red and returns false. Otherwise the background is reset and
    /// the text color shows validity.
    /// </summary>
    private bool ValidateExpression()
    {
        bool ok = false;
        if (textBox.Text.Length > 0)
        {
            if (document.UnitsOfMeasure.IsExpressionValid(textBox.Text, StringTable.Get(6087)))
            {
                textBox.ForeColor = SystemColors.WindowText;
                ok = true;
            }
            else
                textBox.ForeColor = Color.Red;

            textBox.BackColor = SystemColors.Window;
        }
        else
            textBox.BackColor = Color.Red;

        return ok;
    }

    private void CorrectExpression()
    {
        // Setting Text raises TextChanged, so the corrected expression is validated and recolored
        // again.
        textBox.Text = document.UnitsOfMeasure.GetLocaleCorrectedExpression(textBox.Text, StringTable.Get(10837));
    }
}
