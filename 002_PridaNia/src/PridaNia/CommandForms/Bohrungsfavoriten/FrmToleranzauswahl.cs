/*
 * Shows a dialog for choosing a tolerance type and typing its values, and turns those values into
 * one text of the form value + "(" + letter + ")". The constructor fills the combo box from
 * TolTransList, and WriteToleranztext parses an existing text back into the boxes and the selected
 * entry. choice enables only the boxes that the selected entry uses, and the TextChanged handlers
 * turn invalid input red. OK refuses to close while any box is red; otherwise Result builds the
 * new text into NeueAuswahl. The Inventor UnitsOfMeasure object passed in checks and reformats
 * lengths, and its COM reference is released when the form closes.
 */
using System;
using System.Windows.Forms;
using PridaNia;
using FendaDor;
using IT2023Translate;
using System.Linq;

namespace PridaNia.CommandForms.Bohrungsfavoriten
{
    public class FrmToleranzauswahl : Form
    {
        /// <summary>
        /// Inventor units object used to check and reformat the lengths typed into the first two
        /// boxes. The constructor sets it, and formClose releases and clears it.
        /// </summary>
        private Inventor.UnitsOfMeasure thisUnitsOfMeasure;

        /// <summary>
        /// The one source for both the combo box texts (Übersetzung) and the lookups that map the
        /// selected text back to its Kennbuchstabe and DeutscheBezeichnung.
        /// </summary>
        private readonly TolTransList tolTransList = new TolTransList();

        /// <summary>
        /// Read by the caller after the dialog closes. It starts as the text passed in and is
        /// replaced only by a successful OK, so Cancel or closing the window hands the original
        /// text back unchanged.
        /// </summary>
        public string NeueAuswahl;

        private System.ComponentModel.IContainer components;
        private ComboBox comboBoxToleranz;
        private Label labelToleranz1;
        private TextBox textBoxToleranz1;
        private Label labelToleranzUnten;
        private TextBox textBoxToleranz2;
        private Label labelToleranzOben;
        private TextBox textBoxToleranzOben;
        private Label labelToleranz2;
        private TextBox textBoxToleranzUnten;
        private Button buttonAbbrechen;
        private Button buttonOK;

        public FrmToleranzauswahl(string vorhandeneAuswahl, Inventor.UnitsOfMeasure unitsOfMeasure)
        {
            // Creates the controls and hooks up every handler before anything else runs. The four
            // label texts set next replace the placeholder texts assigned there.
            InitializeComponents();

            labelToleranz2.Text = Translator.Translate(StringTable.hvk(117369), 11000, "", "");
            labelToleranzOben.Text = Translator.Translate(StringTable.hvk(117461), 11001, "", "");
            labelToleranzUnten.Text = Translator.Translate(StringTable.hvk(117470), 11002, "", "");
            labelToleranz1.Text = Translator.Translate(StringTable.hvk(117430), 11003, "", "");

            // The order of these nine Add calls fixes the combo indices 0 to 8 that
            // WriteToleranztext selects by number. Reordering them would map parsed letters to the
            // wrong entries.
            comboBoxToleranz.Items.Add(tolTransList[StringTable.hvk(117443)].Übersetzung);
            comboBoxToleranz.Items.Add(tolTransList[StringTable.hvk(117365)].Übersetzung);
            comboBoxToleranz.Items.Add(tolTransList[StringTable.hvk(117006)].Übersetzung);
            comboBoxToleranz.Items.Add(tolTransList[StringTable.hvk(117248)].Übersetzung);
            comboBoxToleranz.Items.Add(tolTransList[StringTable.hvk(117009)].Übersetzung);
            comboBoxToleranz.Items.Add(tolTransList[StringTable.hvk(117313)].Übersetzung);
            comboBoxToleranz.Items.Add(tolTransList[StringTable.hvk(117037)].Übersetzung);
            comboBoxToleranz.Items.Add(tolTransList[StringTable.hvk(117484)].Übersetzung);
            comboBoxToleranz.Items.Add(tolTransList[StringTable.hvk(117398)].Übersetzung);

            // Changing the index from -1 to 0 raises SelectedIndexChanged, so choice runs here and
            // enables the boxes for the first entry.
            comboBoxToleranz.SelectedIndex = 0;
            NeueAuswahl = vorhandeneAuswahl;
            // Must be assigned before WriteToleranztext. Filling textBoxToleranz1 or
            // textBoxToleranz2 raises TextChanged, which runs TextChange, and TextChange calls
            // IsExpressionValid on this object.
            thisUnitsOfMeasure = unitsOfMeasure;
            WriteToleranztext(vorhandeneAuswahl);
        }

        //wird benutzt um die Textboxen mit der Toleranzinformation auszufüllen, falls das neue Fenster
        //mit schon ausgefüllten Textboxen aufgemacht wird. 
        private void WriteToleranztext(string toleranztext)
        {
            // Reverses Result: the letter right after the first '(' picks the layout, and the text
            // before it is split into the boxes. The combo index is set last, which runs choice
            // again to enable the matching boxes. For example, "x/y(B)" gives typ 'B',
            // toleranztextShort "x/y", box 1 "x", box 2 "y" and index 2.
            char typ;
            string toleranztextShort = "";

            if (toleranztext.Contains("("))
            {
                typ = (toleranztext.Substring(toleranztext.IndexOf('(') + 1))[0];
                toleranztextShort = toleranztext.Substring(0, toleranztext.IndexOf('('));
            }
            else
            {
                // With no '(' in the text, toleranztextShort stays "" and 'X' matches no case. No
                // box is filled, and the combo stays at index 0 from the constructor.
                typ = 'X';
            }

            // Only the cases 'B', 'C' and 'D' use this split, and they need at least one '/' so
            // that element [1] exists.
            string[] texttochange = toleranztextShort.Split('/');

            switch (typ)
            {
                // Drops the first three characters of the value part and puts the rest in box 1.
                // For example, "abc0.05(A)" puts "0.05" in box 1.
                case 'A':
                        string tolstring = toleranztextShort.Substring(3);
                        textBoxToleranz1.Text = tolstring;
                        comboBoxToleranz.SelectedIndex = 1;
                    break;

                case 'B':
                    textBoxToleranz1.Text = texttochange[0];
                    textBoxToleranz2.Text = texttochange[1];
                    comboBoxToleranz.SelectedIndex = 2;
                    break;
                
                // 'C' selects index 4 and 'D' selects index 3, so the letter order and the index
                // order differ here.
                case 'C':
                    textBoxToleranz1.Text = texttochange[0];
                    textBoxToleranz2.Text = texttochange[1];
                    comboBoxToleranz.SelectedIndex = 4;
                    break;
                
                case 'D':
                    textBoxToleranz1.Text = texttochange[0];
                    textBoxToleranz2.Text = texttochange[1];
                    comboBoxToleranz.SelectedIndex = 3;
                    break;

                // The case of the first character decides the side. For an uppercase start, the
                // upper box gets the text with every occurrence of the looked-up string removed
                // and the lower box gets that string itself. For a lowercase start, the two are
                // swapped.
                case 'E':
                    if (char.IsUpper(toleranztextShort[0]))
                    {
                        textBoxToleranzOben.Text = toleranztextShort.Replace(StringTable.hvk(117697), "");
                        textBoxToleranzUnten.Text = StringTable.hvk(117697);
                    }
                    else
                    {
                        textBoxToleranzOben.Text = StringTable.hvk(117697);
                        textBoxToleranzUnten.Text = toleranztextShort.Replace(StringTable.hvk(117697), "");
                    }
                    comboBoxToleranz.SelectedIndex = 5;
                    break;

                // 'F', 'G' and 'H' fill only one box: the upper box if the first character is
                // uppercase, otherwise the lower box. The other box keeps its current text.
                case 'F':
                    if (char.IsUpper(toleranztextShort[0]))
                    {
                        textBoxToleranzOben.Text = toleranztextShort;
                    }
                    else
                    {
                        textBoxToleranzUnten.Text = toleranztextShort;
                    }
                    comboBoxToleranz.SelectedIndex = 6;
                    break;

                case 'G':
                    if (char.IsUpper(toleranztextShort[0]))
                    {
                        textBoxToleranzOben.Text = toleranztextShort;
                    }
                    else
                    {
                        textBoxToleranzUnten.Text = toleranztextShort;
                    }
                    comboBoxToleranz.SelectedIndex = 7;
                    break;

                case 'H':
                    if (char.IsUpper(toleranztextShort[0]))
                    {
                        textBoxToleranzOben.Text = toleranztextShort;
                    }
                    else
                    {
                        textBoxToleranzUnten.Text = toleranztextShort;
                    }
                    comboBoxToleranz.SelectedIndex = 8;
                    break;
            }
        }

        private string Result()
        {
            // Builds the text the caller stores, from the selected entry and the current box
            // contents. The entry's DeutscheBezeichnung picks one of three shapes: box 1 +
            // looked-up separator + box 2, upper box + lower box, or a looked-up prefix + box 1.
            // Any other description leaves color empty and gives FrmBohrungsfav.NICHTVORHANDEN.
            string result;
            string color = "";
            // First throws InvalidOperationException if no entry's Übersetzung equals the selected
            // text. The DropDownList style limits the selection to the items added in the
            // constructor.
            TolTrans t = tolTransList.First(x => x.Übersetzung == comboBoxToleranz.SelectedItem.ToString());
            string k = t.Kennbuchstabe;
            string d = t.DeutscheBezeichnung;

            if (d != null)
            {
                // The length, and for lengths 19 and 29 one character position, only narrow down
                // which looked-up string to compare against. A full string equality still decides
                // each case, so a description that only shares the length falls through with color
                // empty.
                switch (d.Length)
                {
                    case 19:

                        switch (d[13])
                        {
                            case 'L':
                                if (d == StringTable.hvk(117759))
                                {
                                    color = textBoxToleranz1.Text + StringTable.hvk(117545) + textBoxToleranz2.Text;
                                }

                                break;
                            
                            case 'S':
                                if (d == StringTable.hvk(117643))
                                {
                                    color = textBoxToleranz1.Text + StringTable.hvk(117545) + textBoxToleranz2.Text;
                                }

                                break;
                        }

                        break;

                    case 29:

                        switch (d[23])
                        {
                            case 'L':
                                if (d == StringTable.hvk(117573))
                                {
                                    // If both the upper and lower boxes are empty, this gives ""
                                    // and the result falls back to NICHTVORHANDEN.
                                    color = textBoxToleranzOben.Text + textBoxToleranzUnten.Text;
                                }

                                break;
                            
                            case 'S':
                                if (d == StringTable.hvk(117671))
                                {
                                    color = textBoxToleranzOben.Text + textBoxToleranzUnten.Text;
                                }

                                break;
                        }

                        break;

                    case 11:
                        if (d == StringTable.hvk(117740))
                        {
                            color = StringTable.hvk(117549) + textBoxToleranz1.Text;
                        }

                        break;

                    case 5:
                        if (d == StringTable.hvk(117744))
                        {
                            color = textBoxToleranz1.Text + StringTable.hvk(117545) + textBoxToleranz2.Text;
                        }

                        break;
                   
                    case 39:
                        if (d == StringTable.hvk(117595))
                        {
                            color = textBoxToleranzOben.Text + textBoxToleranzUnten.Text;
                        }

                        break;

                    case 31:
                        if (d == StringTable.hvk(117517))
                        {
                            color = textBoxToleranzOben.Text + textBoxToleranzUnten.Text;
                        }

                        break;
                }
            }

            // An empty color means the selected entry matched no shape, or its boxes produced
            // nothing. In that case the type letter is not written either.
            if (color.Length > 0)
            {
                // The "(" + letter + ")" suffix is what WriteToleranztext looks for when the
                // dialog is opened again. For example, color "x" with Kennbuchstabe "E" gives
                // "x(E)".
                result = color + "(" + k + ")";
            }
            else
            {
                result = FrmBohrungsfav.NICHTVORHANDEN;
            }

            return result;
        }

        /// <summary>
        /// SelectedIndexChanged handler. It enables exactly the boxes that Result reads for the
        /// selected entry: boxes 1 and 2 for the separator shape, box 1 alone for the prefix shape,
        /// and the upper and lower boxes for the concatenated shape.
        /// </summary>
        private void choice(Object sender, EventArgs e)
        {
            TolTrans t = tolTransList.First(x => x.Übersetzung == comboBoxToleranz.SelectedItem.ToString());
            string toleranzart = t.DeutscheBezeichnung;

            // All four boxes are disabled first so that no box stays enabled from the previous
            // entry. An entry with a null or unmatched description ends with every box disabled.
            textBoxToleranz1.Enabled = false;
            textBoxToleranz2.Enabled = false;
            textBoxToleranzOben.Enabled = false;
            textBoxToleranzUnten.Enabled = false;

            if (toleranzart == null)
            {
                return;
            }

            // Uses the same length and character dispatch as Result, but compares against its own
            // looked-up strings.
            switch (toleranzart.Length)
            {
                case 19:
                    switch (toleranzart[13])
                    {
                        case 'L':
                            if (toleranzart == StringTable.hvk(117855))
                            {
                                textBoxToleranz1.Enabled = true;
                                textBoxToleranz2.Enabled = true;
                            }
                            break;
                        case 'S':
                            if (toleranzart == StringTable.hvk(117827))
                            {
                                textBoxToleranz1.Enabled = true;
                                textBoxToleranz2.Enabled = true;
                            }
                            break;
                    }

                    break;
                case 29:
                    switch (toleranzart[23])
                    {
                        case 'L':
                            if (toleranzart == StringTable.hvk(117769))
                            {
                                textBoxToleranzOben.Enabled = true;
                                textBoxToleranzUnten.Enabled = true;
                            }
                            break;
                        case 'S':
                            if (toleranzart == StringTable.hvk(117867))
                            {
                                textBoxToleranzOben.Enabled = true;
                                textBoxToleranzUnten.Enabled = true;
                            }
                            break;
                    }

                    break;
                case 11:
                    if (toleranzart == StringTable.hvk(117936))
                    {
                        textBoxToleranz1.Enabled = true;
                    }
                    break;
                case 5:
                    if (toleranzart == StringTable.hvk(117828))
                    {
                        textBoxToleranz1.Enabled = true;
                        textBoxToleranz2.Enabled = true;
                    }
                    break;
                case 39:
                    if (toleranzart == StringTable.hvk(117807))
                    {
                        textBoxToleranzOben.Enabled = true;
                        textBoxToleranzUnten.Enabled = true;
                    }
                    break;
                case 31:
                    if (toleranzart == StringTable.hvk(118225))
                    {
                        textBoxToleranzOben.Enabled = true;
                        textBoxToleranzUnten.Enabled = true;
                    }
                    break;
            }
        }

        private void buttonAbbrechen_Click(Object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, so NeueAuswahl keeps the text passed to the
            // constructor.
            Close();
        }

        private void buttonOK_Click(Object sender, EventArgs e)
        {
            // Only direct children of the form are scanned. All four text boxes are added there,
            // and red is the marker that TextChange and LabelTextChange set for invalid input.
            foreach (Control c in Controls)
            {
                if (c is TextBox)
                {
                    if (c.ForeColor == System.Drawing.Color.Red)
                    {
                        // The OK button's DialogResult would otherwise close a modal dialog with
                        // OK. Resetting it to None keeps the dialog open so the user can correct
                        // the red box.
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
            }
            // Result runs only after every box has passed the colour check.
            NeueAuswahl = Result();
            Close();
        }

        /// <summary>
        /// TextChanged on boxes 1 and 2. Each keystroke checks the text as a length expression.
        /// </summary>
        private void selectedText1(Object sender, EventArgs e)
        {
            TextChange((TextBox) sender);
        }

        private void selectedText2(Object sender, EventArgs e)
        {
            TextChange((TextBox) sender);
        }
        
        /// <summary>
        /// TextChanged on the upper and lower boxes. These are checked against the
        /// letter-and-digits pattern instead of as lengths.
        /// </summary>
        private void selectedText3(Object sender, EventArgs e)
        {
            LabelTextChange((TextBox) sender);
        }
        
        private void selectedText4(Object sender, EventArgs e)
        {
           LabelTextChange((TextBox) sender);
        }

        /// <summary>
        /// Leave handler for boxes 1 and 2. It rewrites the text into Inventor's locale-corrected
        /// form for the default display length units. Assigning Text raises TextChanged, so the
        /// rewritten text is checked again.
        /// </summary>
        private void toEditingText1(Object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            textBox.Text = thisUnitsOfMeasure.GetLocaleCorrectedExpression(textBox.Text, Inventor.UnitsTypeEnum.kDefaultDisplayLengthUnits);
        }

        private void toEditingText2(Object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;
            textBox.Text = thisUnitsOfMeasure.GetLocaleCorrectedExpression(textBox.Text, Inventor.UnitsTypeEnum.kDefaultDisplayLengthUnits);
        }

        /// <summary>
        /// Applies the same rewrite when Enter is pressed in box 1. Other keys are ignored.
        /// </summary>
        private void toEditingText1Enter(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TextBox textBox = (TextBox) sender;
                textBox.Text = thisUnitsOfMeasure.GetLocaleCorrectedExpression(textBox.Text, Inventor.UnitsTypeEnum.kDefaultDisplayLengthUnits);
            }
        }

        private void toEditingText2Enter(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TextBox textBox = (TextBox) sender;
                textBox.Text = thisUnitsOfMeasure.GetLocaleCorrectedExpression(textBox.Text, Inventor.UnitsTypeEnum.kDefaultDisplayLengthUnits);
            }
        }
     
        ///Checks if the input can be evaluated as a length using Inventor's UnitOfMeasure Object
        /// then writes the input in red in case it CANNOT be evaluated
        private void TextChange(TextBox textBox)
        {
            // Red when Inventor cannot evaluate the text in the default display length units, and
            // the normal window text colour otherwise. Changing the colour back matters because
            // buttonOK_Click blocks only on red.
            int error = 1;
            if (!thisUnitsOfMeasure.IsExpressionValid(textBox.Text, Inventor.UnitsTypeEnum.kDefaultDisplayLengthUnits))
            {
                error = 0;
            }

            if (error == 0)
            {
                textBox.ForeColor = System.Drawing.Color.Red;
            } else
            {
                textBox.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Writes the input in red unless it is a letter (capital in the upper box, small in the lower box)
        /// followed by digits only
        /// </summary>
        private void LabelTextChange(TextBox textBox)
        {
            bool error = false;

            // A text shorter than two characters, including an empty box, is accepted only if it
            // equals the looked-up string. Longer text must start with an uppercase letter in the
            // upper box or a lowercase letter in the lower box. For example, "H7" is accepted in
            // the upper box, and "h7" turns it red.
            if (textBox.Text.Length < 2)
            {
                if (textBox.Text != StringTable.hvk(118144))
                {
                    error = true;
                }
            } else if (textBox == textBoxToleranzOben && !char.IsUpper(textBox.Text[0]))
            {
                error = true;
            } else if (textBox == textBoxToleranzUnten && !char.IsLower(textBox.Text[0]))
            {
                error = true;
            }
            else
            {
                // Starts at 1 because the first character has already been checked. The first
                // non-digit, as in "H7a", marks the text red.
                for (int i = 1; i < textBox.Text.Length; i++)
                {
                    if (!char.IsDigit(textBox.Text[i]))
                    {
                        error = true;
                        break;
                    }
                }
            }
            if (error)
            {
                textBox.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                textBox.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }


        private void formClose(object sender, FormClosingEventArgs e)
        {
            // ReleaseComObject throws for an object that is not a COM object, which is why
            // IsComObject is checked first. Releasing it here frees the reference to Inventor's
            // object without waiting for garbage collection, and nulling the field prevents a
            // second release.
            if (thisUnitsOfMeasure != null)
            {
                if (System.Runtime.InteropServices.Marshal.IsComObject(thisUnitsOfMeasure)) System.Runtime.InteropServices.Marshal.ReleaseComObject(thisUnitsOfMeasure);
                thisUnitsOfMeasure = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose. The base class disposes the
            // child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponents()
        {
            comboBoxToleranz = new ComboBox();
            labelToleranz1 = new Label();
            textBoxToleranz1 = new TextBox();
            labelToleranzUnten = new Label();
            textBoxToleranz2 = new TextBox();
            labelToleranzOben = new Label();
            textBoxToleranzOben = new TextBox();
            labelToleranz2 = new Label();
            textBoxToleranzUnten = new TextBox();
            buttonAbbrechen = new Button();
            buttonOK = new Button();
            // Layout is suspended while all controls are configured, then resumed once at the end.
            SuspendLayout();
            // 
            // comboBoxToleranz
            // 
            comboBoxToleranz.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxToleranz.FormattingEnabled = true;
            comboBoxToleranz.Location = new System.Drawing.Point(13, 13);
            comboBoxToleranz.Name = StringTable.hvk(118378);
            comboBoxToleranz.Size = new System.Drawing.Size(233, 21);
            comboBoxToleranz.TabIndex = 0;
            // Hooked up here, before the constructor sets SelectedIndex, so that the first
            // selection already runs choice.
            comboBoxToleranz.SelectedIndexChanged += new EventHandler(choice);
            // 
            // labelToleranz1
            // 
            labelToleranz1.AutoSize = true;
            labelToleranz1.Location = new System.Drawing.Point(13, 44);
            labelToleranz1.Name = StringTable.hvk(118073);
            labelToleranz1.Size = new System.Drawing.Size(74, 13);
            labelToleranz1.TabIndex = 1;
            labelToleranz1.Text = StringTable.hvk(118464);
            // 
            // textBoxToleranz1
            // 
            textBoxToleranz1.Location = new System.Drawing.Point(13, 60);
            textBoxToleranz1.Name = StringTable.hvk(116334);
            textBoxToleranz1.Size = new System.Drawing.Size(100, 22);
            textBoxToleranz1.TabIndex = 2;
            // Box 1 is validated on every change and reformatted on Enter and when focus leaves
            // it.
            textBoxToleranz1.TextChanged += new EventHandler(selectedText1);
            textBoxToleranz1.KeyDown += new KeyEventHandler(toEditingText1Enter);
            textBoxToleranz1.Leave += new EventHandler(toEditingText1);
            // 
            // labelToleranzUnten
            // 
            labelToleranzUnten.AutoSize = true;
            labelToleranzUnten.Location = new System.Drawing.Point(13, 92);
            labelToleranzUnten.Name = StringTable.hvk(116318);
            labelToleranzUnten.Size = new System.Drawing.Size(77, 13);
            labelToleranzUnten.TabIndex = 3;
            labelToleranzUnten.Text = StringTable.hvk(118138);
            // 
            // textBoxToleranz2
            // 
            textBoxToleranz2.Location = new System.Drawing.Point(13, 108);
            textBoxToleranz2.Name = StringTable.hvk(118024);
            textBoxToleranz2.Size = new System.Drawing.Size(100, 22);
            textBoxToleranz2.TabIndex = 4;
            textBoxToleranz2.TextChanged += new EventHandler(selectedText2);
            textBoxToleranz2.KeyDown += new KeyEventHandler(toEditingText2Enter);
            textBoxToleranz2.Leave += new EventHandler(toEditingText2);
            // 
            // labelToleranzOben
            // 
            labelToleranzOben.AutoSize = true;
            labelToleranzOben.Location = new System.Drawing.Point(145, 44);
            labelToleranzOben.Name = StringTable.hvk(118300);
            labelToleranzOben.Size = new System.Drawing.Size(56, 13);
            labelToleranzOben.TabIndex = 5;
            labelToleranzOben.Text = StringTable.hvk(118317);
            // 
            // textBoxToleranzOben
            // 
            textBoxToleranzOben.Location = new System.Drawing.Point(146, 60);
            textBoxToleranzOben.Name = StringTable.hvk(118186);
            textBoxToleranzOben.Size = new System.Drawing.Size(100, 22);
            textBoxToleranzOben.TabIndex = 6;
            // The upper and lower boxes get only the pattern check. Their text is never passed
            // through the units object.
            textBoxToleranzOben.TextChanged += new EventHandler(selectedText3);
            // 
            // labelToleranz2
            // 
            labelToleranz2.AutoSize = true;
            labelToleranz2.Location = new System.Drawing.Point(145, 92);
            labelToleranz2.Name = StringTable.hvk(118415);
            labelToleranz2.Size = new System.Drawing.Size(39, 13);
            labelToleranz2.TabIndex = 7;
            labelToleranz2.Text = StringTable.hvk(116458);
            // 
            // textBoxToleranzUnten
            // 
            textBoxToleranzUnten.Location = new System.Drawing.Point(146, 108);
            textBoxToleranzUnten.Name = StringTable.hvk(116476);
            textBoxToleranzUnten.Size = new System.Drawing.Size(100, 22);
            textBoxToleranzUnten.TabIndex = 8;
            textBoxToleranzUnten.TextChanged += new EventHandler(selectedText4);
            // 
            // buttonAbbrechen
            // 
            buttonAbbrechen.DialogResult = DialogResult.Cancel;
            buttonAbbrechen.Location = new System.Drawing.Point(193, 143);
            buttonAbbrechen.Name = StringTable.hvk(118080);
            buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            buttonAbbrechen.TabIndex = 9;
            buttonAbbrechen.Text = StringTable.hvk(118491);
            buttonAbbrechen.UseVisualStyleBackColor = true;
            // Clicking the button both sets DialogResult Cancel and calls Close.
            buttonAbbrechen.Click += new EventHandler(buttonAbbrechen_Click);
            // 
            // buttonOK
            // 
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new System.Drawing.Point(112, 143);
            buttonOK.Name = StringTable.hvk(118422);
            buttonOK.Size = new System.Drawing.Size(75, 23);
            buttonOK.TabIndex = 10;
            buttonOK.Text = StringTable.hvk(118361);
            buttonOK.UseVisualStyleBackColor = true;
            // DialogResult OK closes the modal dialog after this handler unless the handler sets
            // it to None.
            buttonOK.Click += new EventHandler(buttonOK_Click);
            // 
            // FrmToleranzauswahl
            // 
            AcceptButton = buttonOK;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            // Escape triggers buttonAbbrechen, and Enter triggers buttonOK (the AcceptButton), so
            // both paths run the same handlers as a mouse click.
            CancelButton = buttonAbbrechen;
            ClientSize = new System.Drawing.Size(280, 174);
            // buttonOK_Click walks this collection, so any text box not added directly to the form
            // would escape the red check.
            Controls.Add(buttonOK);
            Controls.Add(buttonAbbrechen);
            Controls.Add(textBoxToleranzUnten);
            Controls.Add(labelToleranz2);
            Controls.Add(textBoxToleranzOben);
            Controls.Add(labelToleranzOben);
            Controls.Add(textBoxToleranz2);
            Controls.Add(labelToleranzUnten);
            Controls.Add(textBoxToleranz1);
            Controls.Add(labelToleranz1);
            Controls.Add(comboBoxToleranz);
            Font = new System.Drawing.Font(StringTable.hvk(116325), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.hvk(118046);
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.hvk(118057);
            // formClose runs however the form closes, whether by OK, Cancel, Escape or the
            // window's close button.
            FormClosing += new FormClosingEventHandler(formClose);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
