/*
 * Watches command and modeling events so that part features get renamed automatically after they
 * are created or changed. Every command start, command end, new feature and feature change is
 * appended as text to commandLog. Renaming runs after a feature is created or changed, and when a
 * command finishes while a part document is the edit object and the command name ends with a given
 * suffix.
 */
using Inventor;
using PridaNia.CommandForms.Browsernamen;
using System;

namespace PridaNia.Tools
{
	public class BrowsernamenIPTEvents
	{
		// einrichten zusätzlicher EreignisHandler 
		private readonly ModelingEvents modelingEvents;
		private readonly UserInputEvents userInputEvents;
		private readonly Inventor.Application inventorApp;
		/// <summary>
		/// Only ever appended to, never trimmed, so it grows for as long as this object lives.
		/// </summary>
		private string commandLog;

		public BrowsernamenIPTEvents(Inventor.Application app)
		{
			inventorApp = app;
			userInputEvents = app.CommandManager.UserInputEvents;
			userInputEvents.OnActivateCommand += OnCommandStart;
			userInputEvents.OnTerminateCommand += OnCommandEnd;
			modelingEvents = app.ModelingEvents;
			modelingEvents.OnNewFeature += OnNewFeature;
			modelingEvents.OnFeatureChange += OnFeatureChange;
		}


		private void OnCommandStart(string CommandName, NameValueMap Context)
		{
			commandLog = commandLog + StringTable.hvk(34938) + CommandName + StringTable.hvk(35400);
		}

		private void OnNewFeature(_Document DocumentObject, PartFeature Feature, EventTimingEnum BeforeOrAfter,
		NameValueMap Context, out HandlingCodeEnum HandlingCode)
		{
			HandlingCode = HandlingCodeEnum.kEventNotHandled;
			if (BeforeOrAfter == EventTimingEnum.kAfter)
			{
				commandLog = commandLog + StringTable.hvk(33780) + Feature.Name + StringTable.hvk(33674);
				RenameFeaturesIfEnabled();
			}
		}

		private void OnFeatureChange(_Document DocumentObject, PartFeature Feature, EventTimingEnum BeforeOrAfter,
		NameValueMap Context, out HandlingCodeEnum HandlingCode)
		{
			HandlingCode = HandlingCodeEnum.kEventNotHandled;
			if (BeforeOrAfter == EventTimingEnum.kAfter)
			{
				commandLog = commandLog + StringTable.hvk(33681) + Feature.Name + StringTable.hvk(38434);
				RenameFeaturesIfEnabled();
			}
		}

		private void OnCommandEnd(string CommandName, NameValueMap Context)
		{
			if (inventorApp.ActiveEditObject is Inventor.PartDocument)
			{
				// A finished command triggers renaming only when both the part-document check and
				// the name-suffix check pass.
				if (CommandName.EndsWith(StringTable.hvk(41101)))
				{
					RenameFeaturesIfEnabled();
				}
			}
			// The end entry is logged for every command, whether renaming ran or not.
			commandLog = commandLog + StringTable.hvk(41106) + CommandName + StringTable.hvk(41040);
			commandLog += StringTable.hvk(41061);
		}


		private void RenameFeaturesIfEnabled()
		{
			// Renaming runs only when the setting parses as true; a missing or unparsable value
			// does nothing. Each run builds a new form, reads its configuration, renames the
			// features and closes it.
			FendaDor.Configuration.ReadLine(StringTable.hvk(41450), StringTable.hvk(41348), out string ch);
			if ((bool.TryParse(ch, out bool eins)))
			{
				if (eins)
				{
					FrmBrowsernamenIPT frm = new FrmBrowsernamenIPT(inventorApp);
					frm.KonfigLesen();
					frm.BauteilelementeUmbenennen();
					frm.Close();
				}
			}
		}
	}
}
