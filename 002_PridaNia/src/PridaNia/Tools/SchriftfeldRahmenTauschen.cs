/*
 * Replaces the title blocks and borders on the sheets of an Inventor drawing with definitions
 * taken from a separate definition drawing whose path comes from the configuration. Ausführen is
 * the entry point: it checks that the drawing may be changed, stores the Inventor application in a
 * static field for the other methods, then runs the title block pass and the border pass as
 * configured. Title blocks are fingerprinted with a SHA-1 hash of their sketch content, so a sheet
 * whose block already matches the stored name and hash is left alone. Prompted text values are
 * read from the old block and passed to the new one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Inventor;
using FendaDor;
using Syncfusion.Windows.Forms;


namespace PridaNia.Tools
{
	public static class SchriftfeldRahmenTauschen
	{

		/// <summary>
		/// Set only by Ausführen from the drawing's parent. The private methods use it for dialogs
		/// and for opening the definition drawing, so they must run after Ausführen has assigned
		/// it.
		/// </summary>
		private static Inventor.Application inventorApp;


		/// <summary>
		/// Runs guard checks in order, each ending the run with a message: the configured drawing
		/// itself, a drawing Inventor will not let be modified, a read-only file on disk, and a
		/// missing configured file. It then runs the title block pass before the border pass, each
		/// only if its flag is set.
		/// </summary>
		public static void Ausführen(Inventor.DrawingDocument drawDoc)
		{
			string text = StringTable.hvk(32849);
			string text2;
			// When the open drawing is the configured file itself, the method returns without
			// doing anything, so that file is never changed.
			Configuration.ReadLine(text, StringTable.hvk(32872), out text2);
			if (drawDoc.FullFileName == text2)
			{
				return;
			}
			string text3;
			bool flag;
			bool flag2;
			Configuration.ReadLine(text, StringTable.hvk(37852), out text3);
			// If the value is missing or not a valid boolean, bool.TryParse yields false, so that
			// step is turned off.
			bool.TryParse(text3, out flag);
			Configuration.ReadLine(text, StringTable.hvk(37878), out text3);
			bool.TryParse(text3, out flag2);
			inventorApp = (drawDoc.Parent as Inventor.Application);
			if (!drawDoc.IsModifiable)
			{
				MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), IT2023Translate.Translator.Translate("Zeichnung '%1' darf nicht bearbeitet werden. Öffne 2D DXF Schriftfeld-Rahmen Datei-Doku hat Abbruch per Logik ausgelöst.", 12400, "", ""), StringTable.hvk(37632) + IT2023Translate.Translator.Translate(" [Rahmen tauschen]", 12401, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// The read-only check applies only to drawings that have a file on disk. A drawing
			// that has never been saved skips it.
			if (System.IO.File.Exists(drawDoc.FullFileName))
			{
				FileInfo fileInfo = new FileInfo(drawDoc.FullFileName);
				if (fileInfo.IsReadOnly)
				{
					MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), IT2023Translate.Translator.Translate("Das Schriftfeld/Rahmen von '%1' kann nicht ausgetauscht werden, da das Blatt 'schreibgeschützt' ist.", 12402, "", ""), StringTable.hvk(37632) + IT2023Translate.Translator.Translate(" [Rahmen tauschen]", 12401, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}
			if (!System.IO.File.Exists(text2))
			{
				MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), IT2023Translate.Translator.Translate("Das Schriftfeld/Rahmen von '%1' kann nicht ausgetauscht werden. Die Konfigurationsdatei '%1' wurde nicht gefunden.", 12403, text2, "") + "\n\n" + IT2023Translate.Translator.Translate("Der AddIn Entwickler muss die Zuordnungsdatei erzeugen.", 12404, "", ""), StringTable.hvk(37632) + IT2023Translate.Translator.Translate(" [Rahmen tauschen]", 12401, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (flag)
			{
				ReplaceTitleBlocks(drawDoc);
			}
			if (flag2)
			{
				ReplaceBorders(drawDoc);
			}
			try
			{
				// Closes the open document with that name without saving. The empty catch covers
				// the case where that file is not open.
				inventorApp.Documents.get_ItemByName(text2).Close(true);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Walks every sheet and changes its border only when all of these hold: the sheet is A0 to
		/// A4, a target border is configured for that size, and the sheet's current border name is
		/// in that size's comma-style restrict list. It reuses a border definition of the same name
		/// already in the drawing, or copies one in from the definition drawing, then deletes the
		/// old border and adds the new one.
		/// </summary>
		private static void ReplaceBorders(Inventor.DrawingDocument drawDoc)
		{
			string text = StringTable.hvk(38603);
			string definitionPath;
			Configuration.ReadLine(text, StringTable.hvk(38573), out definitionPath);
			if (drawDoc.FullFileName == definitionPath)
			{
				return;
			}
			string text2;
			bool suppressPrompt;
			Configuration.ReadLine(text, StringTable.hvk(46128), out text2);
			bool.TryParse(text2, out suppressPrompt);
			text = StringTable.hvk(52607);
			string borderA0;
			string borderA1;
			string borderA2;
			string borderA3;
			string borderA4;
			string restrictA0;
			string restrictA1;
			string restrictA2;
			string restrictA3;
			string restrictA4;
			string separator;
			Configuration.ReadLine(text, StringTable.hvk(59992), out borderA0);
			Configuration.ReadLine(text, StringTable.hvk(57198), out borderA1);
			Configuration.ReadLine(text, StringTable.hvk(53987), out borderA2);
			Configuration.ReadLine(text, StringTable.hvk(57121), out borderA3);
			Configuration.ReadLine(text, StringTable.hvk(59983), out borderA4);
			Configuration.ReadLine(text, StringTable.hvk(53577), out restrictA0);
			Configuration.ReadLine(text, StringTable.hvk(60125), out restrictA1);
			Configuration.ReadLine(text, StringTable.hvk(53594), out restrictA2);
			Configuration.ReadLine(text, StringTable.hvk(53905), out restrictA3);
			Configuration.ReadLine(text, StringTable.hvk(53555), out restrictA4);
			Configuration.ReadLine(text, StringTable.hvk(60025), out separator);
			DialogResult dialogResult = DialogResult.None;
			List<string> skipped = new List<string>();

			// For each sheet, reading Border may throw, and a sheet may have no border. Both cases
			// skip the sheet, as do border names the user declined earlier in this run.
			foreach (Sheet sheet in drawDoc.Sheets)
			{
				Border border = null;
				try
				{
					border = sheet.Border;
				}
				catch
				{
					continue;
				}
				if (border == null)
				{
					continue;
				}
				if (skipped.Contains(border.Name))
				{
					continue;
				}
				string borderName = "";
				string restrictTo = "";
				// Only the five A sizes are mapped. Any other sheet size leaves borderName empty,
				// so the check below skips that sheet.
				switch (sheet.Size)
				{
				case DrawingSheetSizeEnum.kA0DrawingSheetSize:
					borderName = borderA0;
					restrictTo = restrictA0;
					break;
				case DrawingSheetSizeEnum.kA1DrawingSheetSize:
					borderName = borderA1;
					restrictTo = restrictA1;
					break;
				case DrawingSheetSizeEnum.kA2DrawingSheetSize:
					borderName = borderA2;
					restrictTo = restrictA2;
					break;
				case DrawingSheetSizeEnum.kA3DrawingSheetSize:
					borderName = borderA3;
					restrictTo = restrictA3;
					break;
				case DrawingSheetSizeEnum.kA4DrawingSheetSize:
					borderName = borderA4;
					restrictTo = restrictA4;
					break;
				}
				if (borderName.Length == 0)
				{
					continue;
				}
				// The first character of separator is the delimiter, so separator must not be
				// empty. Example with ";": " a0_alt ; b " becomes ["A0_ALT", "B"] after
				// upper-casing and trimming. Unlike the title block pass, an empty list does not
				// mean every border: the current name must be found in it.
				string[] array = restrictTo.ToUpper().Split(separator[0]);
				for (int i = 0; i < array.Length; i++)
				{
					array[i] = array[i].Trim();
				}
				if (array.Length == 0)
				{
					continue;
				}
				if (!array.Contains(border.Name.ToUpper().Trim()))
				{
					continue;
				}
				if (restrictTo.ToUpper() == borderName.ToUpper())
				{
					continue;
				}
				try
				{
					BorderDefinition targetBorder;
					// The flag stays raised while the definition drawing is opened and its border
					// definition is looked up. It is lowered again on each way out of this
					// section.
					DocumentEventHandler.isSuppressed = true;
					DrawingDocument definitionDoc = null;
					try
					{
						definitionDoc = (DrawingDocument)inventorApp.Documents.Open(definitionPath, false);
					}
					catch
					{
						DocumentEventHandler.isSuppressed = false;
						MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), IT2023Translate.Translator.Translate(StringTable.hvk(58456), 12405, "", "") + StringTable.hvk(58371) + IT2023Translate.Translator.Translate(StringTable.hvk(58389), 12406, "", ""), IT2023Translate.Translator.Translate(StringTable.hvk(58430), 12407, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					try
					{
						targetBorder = definitionDoc.BorderDefinitions[borderName];
					}
					catch
					{
						DocumentEventHandler.isSuppressed = false;
						MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), IT2023Translate.Translator.Translate(StringTable.hvk(58845), 12408, borderName, "") + StringTable.hvk(58371) + IT2023Translate.Translator.Translate(StringTable.hvk(58389), 12406, "", ""), IT2023Translate.Translator.Translate(StringTable.hvk(58430), 12407, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						definitionDoc.Close(false);
						return;
					}
					DocumentEventHandler.isSuppressed = false;
					// Names are compared exactly here, so a definition already in the drawing is
					// reused rather than copied a second time.
					BorderDefinition existingDefinition = drawDoc.BorderDefinitions.Cast<BorderDefinition>().FirstOrDefault(bd => bd.Name == targetBorder.Name);
					BorderDefinition borderDefinition;
					if (existingDefinition != null)
					{
						borderDefinition = existingDefinition;
					}
					else
					{
						try
						{
							borderDefinition = targetBorder.CopyTo(drawDoc, true);
						}
						catch
						{
							MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), IT2023Translate.Translator.Translate("Das Schriftfeld '%1' kann nicht in die Zielzeichnung kopiert werden.", 12409, borderName, ""), IT2023Translate.Translator.Translate(StringTable.hvk(58430), 12407, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
					}
					// The question is asked at most once per run. A No stores only this border
					// name in skipped, and later sheets are not asked again.
					if (!suppressPrompt && dialogResult == DialogResult.None)
					{
						dialogResult = MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), drawDoc.FullFileName + StringTable.hvk(58639) + IT2023Translate.Translator.Translate(StringTable.hvk(58644), 12410, border.Name, borderDefinition.Name), IT2023Translate.Translator.Translate(StringTable.hvk(58430), 12407, "", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (dialogResult == DialogResult.No)
						{
							skipped.Add(border.Name);
							continue;
						}
					}
					// The old border is deleted before the new one is added. If AddBorder then
					// fails, the method reports the error and stops.
					Border currentBorder = sheet.Border;
					if (currentBorder != null)
					{
						currentBorder.Delete();
					}
					try
					{
						sheet.AddBorder(borderDefinition, Type.Missing);
					}
					catch
					{
						MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), IT2023Translate.Translator.Translate(StringTable.hvk(59078), 12411, "", ""), IT2023Translate.Translator.Translate(StringTable.hvk(58430), 12407, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						definitionDoc.Close(false);
						return;
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Replaces each sheet's title block with the configured target definition. Sheets are
		/// skipped if their block already has the target name (unless replacing same names is
		/// allowed), if the user declined that block, if the name is outside a non-empty restrict
		/// list, or if the stored name-and-hash string matches. Old definitions that were replaced
		/// are gathered so they can be deleted later when nothing uses them.
		/// </summary>
		private static void ReplaceTitleBlocks(Inventor.DrawingDocument drawDoc)
		{
			string text = StringTable.hvk(63700);
			string text2;
			string definitionPath;
			bool replaceSameName;
			bool suppressPrompt;
			string restrictTo;
			bool deleteUnused;
			string targetName;
			string storedHash;
			string separator;
			Configuration.ReadLine(text, StringTable.hvk(62118), out definitionPath);
			Configuration.ReadLine(text, StringTable.hvk(1582), out text2);
			bool.TryParse(text2, out replaceSameName);
			Configuration.ReadLine(text, StringTable.hvk(2016), out text2);
			bool.TryParse(text2, out suppressPrompt);
			text = StringTable.hvk(1996);
			Configuration.ReadLine(text, StringTable.hvk(8916), out restrictTo);
			Configuration.ReadLine(text, StringTable.hvk(62501), out text2);
			bool.TryParse(text2, out deleteUnused);
			Configuration.ReadLine(text, StringTable.hvk(8490), out targetName);
			Configuration.ReadLine(text, StringTable.hvk(1557), out storedHash);
			Configuration.ReadLine(text, StringTable.hvk(3922), out separator);
			DialogResult dialogResult = DialogResult.None;
			// Each old definition is stored once. The list drives the optional cleanup after the
			// loop.
			List<TitleBlockDefinition> replacedDefinitions = new List<TitleBlockDefinition>();
			List<string> skipped = new List<string>();

			foreach (Sheet sheet in drawDoc.Sheets)
			{
				TitleBlock titleBlock = sheet.TitleBlock;
				if (titleBlock == null)
				{
					continue;
				}
				if (titleBlock.Name.ToUpper() == targetName.ToUpper() && !replaceSameName)
				{
					continue;
				}
				if (skipped.Contains(titleBlock.Name))
				{
					continue;
				}
				string[] array = restrictTo.ToUpper().Split(separator[0]);
				for (int i = 0; i < array.Length; i++)
				{
					array[i] = array[i].Trim();
				}
				// An empty restrict setting still splits to one empty entry. The Length check
				// makes an empty setting allow every title block name.
				if (restrictTo.Length > 0 && !array.Contains(titleBlock.Name.ToUpper().Trim()))
				{
					continue;
				}
				// The stored value is a prefix, the block name, a separator and the definition's
				// hash. An exact match means this block already has the recorded content, so it is
				// not replaced.
				if (StringTable.hvk(8836) + titleBlock.Name + StringTable.hvk(8842) + SHA1(titleBlock.Definition) == storedHash)
				{
					continue;
				}
				if (!suppressPrompt && dialogResult == DialogResult.None)
				{
					dialogResult = MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), drawDoc.FullFileName + StringTable.hvk(8868) + sheet.Name + StringTable.hvk(8876) + IT2023Translate.Translator.Translate(StringTable.hvk(14112), 12412, titleBlock.Name, targetName), IT2023Translate.Translator.Translate(StringTable.hvk(22530), 12413, "", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (dialogResult == DialogResult.No)
					{
						skipped.Add(titleBlock.Name);
						continue;
					}
				}
				// Values are read before the old block is deleted, because they are taken from its
				// text boxes.
				Dictionary<string, string> promptValues = ReadPromptValues(titleBlock);
				DocumentEventHandler.isSuppressed = true;
				DrawingDocument definitionDoc = null;
				try
				{
					definitionDoc = (DrawingDocument)inventorApp.Documents.Open(definitionPath, false);
				}
				catch
				{
					DocumentEventHandler.isSuppressed = false;
					MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), IT2023Translate.Translator.Translate(StringTable.hvk(27963), 12414, "", "") + StringTable.hvk(8868) + IT2023Translate.Translator.Translate(StringTable.hvk(29621), 12406, "", ""), IT2023Translate.Translator.Translate(StringTable.hvk(22530), 12413, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				TitleBlockDefinition targetDefinition;
				try
				{
					targetDefinition = definitionDoc.TitleBlockDefinitions[targetName];
				}
				catch
				{
					DocumentEventHandler.isSuppressed = false;
					MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), IT2023Translate.Translator.Translate(StringTable.hvk(99736), 12415, targetName, "") + StringTable.hvk(8868) + IT2023Translate.Translator.Translate(StringTable.hvk(29621), 12406, "", ""), IT2023Translate.Translator.Translate(StringTable.hvk(22530), 12413, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					definitionDoc.Close(false);
					return;
				}
				DocumentEventHandler.isSuppressed = false;
				string[] promptStrings = BuildPromptStrings(targetDefinition, promptValues);
				string newHash = "";
				TitleBlockDefinition copiedDefinition;
				try
				{
					// Copying into the drawing and hashing the copy share one try, so newHash is
					// only set when the copy succeeds.
					copiedDefinition = targetDefinition.CopyTo(drawDoc, true);
					newHash = SHA1(copiedDefinition);
				}
				catch
				{
					MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), IT2023Translate.Translator.Translate(StringTable.hvk(108669), 12416, "", "") + StringTable.hvk(8868) + IT2023Translate.Translator.Translate(StringTable.hvk(29621), 12406, "", ""), IT2023Translate.Translator.Translate(StringTable.hvk(22530), 12413, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					definitionDoc.Close(false);
					return;
				}
				definitionDoc.Close(false);
				string oldTitleBlockName = titleBlock.Name;
				TitleBlockDefinition oldDefinition = titleBlock.Definition;
				try
				{
					// The sheet is activated before its block is deleted and the new one added.
					// When there are no prompt strings, Type.Missing is passed instead of an empty
					// array.
					sheet.Activate();
					sheet.TitleBlock.Delete();
					if (promptStrings.Length != 0)
					{
						sheet.AddTitleBlock(copiedDefinition, Type.Missing, promptStrings);
					}
					else
					{
						sheet.AddTitleBlock(copiedDefinition, Type.Missing, Type.Missing);
					}
					if (!replacedDefinitions.Contains(oldDefinition))
					{
						replacedDefinitions.Add(oldDefinition);
					}
					if (!suppressPrompt)
					{
						MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), sheet.Name + StringTable.hvk(8876) + IT2023Translate.Translator.Translate(StringTable.hvk(108589), 12417, oldTitleBlockName, targetName), IT2023Translate.Translator.Translate(StringTable.hvk(22530), 12413, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				catch
				{
					MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), sheet.Name + StringTable.hvk(8876) + sheet.Name + StringTable.hvk(8876) + IT2023Translate.Translator.Translate(StringTable.hvk(108931), 12418, oldTitleBlockName, targetName), IT2023Translate.Translator.Translate(StringTable.hvk(22530), 12413, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// A failed swap shows a message and ends the sheet loop. The cleanup of unused
					// definitions below still runs for the ones already collected.
					break;
				}
				// The hash is written back only when the stored value does not already start with
				// the current target name. A first successful swap records the target's name and
				// hash, and later runs then skip matching sheets.
				if (!storedHash.StartsWith(StringTable.hvk(8836) + targetName + StringTable.hvk(8842)))
				{
					storedHash = StringTable.hvk(8836) + targetName + StringTable.hvk(8842) + newHash;
					Configuration.WriteLine(text, StringTable.hvk(1557), storedHash, true);
				}
			}

			// Old definitions are deleted only when no sheet references them anymore. A failed
			// delete is ignored.
			if (deleteUnused)
			{
				foreach (TitleBlockDefinition definition in replacedDefinitions)
				{
					if (!definition.IsReferenced)
					{
						try
						{
							definition.Delete();
						}
						catch
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Maps each marked text box's Text to the value shown on this placed title block. Boxes
		/// are marked by a FormattedText prefix from the string table. For duplicate Text keys, Add
		/// throws and the catch ignores it, so the first value wins.
		/// </summary>
		private static Dictionary<string, string> ReadPromptValues(TitleBlock titleBlockVorhanden)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			foreach (Inventor.TextBox textBox in titleBlockVorhanden.Definition.Sketch.TextBoxes)
			{
				try
				{
					if (textBox.FormattedText.StartsWith(StringTable.hvk(109120)))
					{
						result.Add(textBox.Text, titleBlockVorhanden.GetResultText(textBox));
					}
				}
				catch
				{
				}
			}
			return result;
		}

		/// <summary>
		/// Produces one string for each marked text box of the new definition, in that definition's
		/// text box order, because the array is passed positionally to AddTitleBlock. Boxes with no
		/// matching old value get an empty string, so the count always matches the new definition's
		/// marked boxes.
		/// </summary>
		private static string[] BuildPromptStrings(TitleBlockDefinition titleBlockDefinition, Dictionary<string, string> promptsVorhanden)
		{
			TextBoxes textBoxes = titleBlockDefinition.Sketch.TextBoxes;
			List<string> result = new List<string>();
			if (textBoxes.Count > 0)
			{
				foreach (Inventor.TextBox textBox in textBoxes)
				{
					try
					{
						if (textBox.FormattedText.StartsWith(StringTable.hvk(109181)))
						{
							string value;
							promptsVorhanden.TryGetValue(textBox.Text, out value);
							if (value == null)
							{
								result.Add("");
							}
							else
							{
								result.Add(value);
							}
						}
					}
					catch
					{
					}
				}
			}
			return result.ToArray();
		}

		/// <summary>
		/// Builds one string from the sketch content and hashes it. For lines longer than 1e-05 it
		/// adds the range box, weight, line type and sketch-only flag. For text boxes it adds the
		/// range box and text, and for images the position and name. Lines at or below that length
		/// are left out, and items that throw are skipped.
		/// </summary>
		public static string SHA1(TitleBlockDefinition titleBlockDef)
		{
			DrawingSketch sketch = titleBlockDef.Sketch;
			string text = "";
			foreach (SketchLine line in sketch.SketchLines)
			{
				try
				{
					if (line.Length > 1e-05)
					{
						string box = FormatRangeBox(line.RangeBox) + StringTable.hvk(109516);
						double lineWeight = line.LineWeight;
						// Numbers are turned to text with the current culture, so the same
						// geometry gives the same hash only under the same number format.
						string weight = lineWeight.ToString() + StringTable.hvk(109516);
						LineTypeEnum lineType = line.LineType;
						string type = lineType.ToString() + StringTable.hvk(109516);
						bool sketchOnly = line.SketchOnly;
						string only = sketchOnly.ToString();
						text = text + box + weight + type + only + StringTable.hvk(109532);
					}
				}
				catch
				{
				}
			}
			foreach (Inventor.TextBox textBox in sketch.TextBoxes)
			{
				try
				{
					string box = FormatRangeBox(textBox.RangeBox) + StringTable.hvk(109532);
					string content = textBox.Text + StringTable.hvk(109532);
					text = text + box + content;
				}
				catch
				{
				}
			}
			foreach (SketchImage image in sketch.SketchImages)
			{
				try
				{
					Point2d position = image.Position;
					string location = position.X.ToString() + StringTable.hvk(109516) + position.Y.ToString() + StringTable.hvk(109532);
					string name = image.Name + StringTable.hvk(109532);
					text = text + location + name;
				}
				catch
				{
				}
			}
			return ComputeHash(text);
		}

		/// <summary>
		/// Writes the min X, min Y, max X and max Y in that order, joined by one separator from the
		/// string table, with no separator after the last value.
		/// </summary>
		private static string FormatRangeBox(Box2d rangeBox)
		{
			string text = "";
			Point2d point = rangeBox.MinPoint;
			text = text + point.X.ToString() + StringTable.hvk(109405) + point.Y.ToString() + StringTable.hvk(109405);
			point = rangeBox.MaxPoint;
			text = text + point.X.ToString() + StringTable.hvk(109405) + point.Y.ToString();
			return text;
		}

		/// <summary>
		/// Returns the 20-byte SHA-1 of the ASCII-encoded text as hex. With ASCII encoding,
		/// characters outside that range become '?', so such texts hash alike.
		/// </summary>
		private static string ComputeHash(string text)
		{
			System.Security.Cryptography.SHA1 sha = System.Security.Cryptography.SHA1.Create();
			string result = null;
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			byte[] hash = sha.ComputeHash(bytes);
			for (int i = 0; i < hash.Length; i++)
			{
				// Convert.ToString with base 16 drops leading zeros. Byte 0x0A gives "a", which is
				// one character, so it goes through the table format string. Byte 0xFF gives "ff"
				// and is appended as it is.
				string part = Convert.ToString(hash[i], 16);
				if (part.Length == 1)
				{
					part = string.Format(StringTable.hvk(109432), part);
				}
				result += part;
			}
			return result;
		}
	}
}
