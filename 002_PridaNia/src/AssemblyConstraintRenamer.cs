/*
 * Renames new assembly constraints and new component occurrences in Inventor right after they are
 * created, using a browser-naming form as the renaming engine. Each handler reacts only to the
 * after-phase, builds a fresh form, initializes it with the new object, renames it and then closes
 * the form. The constraintAdded flag links the two handlers: a constraint event sets it, and the
 * next occurrence rename renames every constraint of that occurrence and clears the flag.
 */
using System;

internal class AssemblyConstraintRenamer
{
	// einrichten eines zusätzlichen EreignisHandlers
	private readonly Inventor.AssemblyEvents assemblyEvents;
	private readonly Inventor.Application inventorApp;
	/// <summary>
	/// Set by OnNewRelationship once a constraint passes the setting check; read and reset by
	/// RenameOccurrence.
	/// </summary>
	private bool constraintAdded = false;

	public AssemblyConstraintRenamer(Inventor.Application app)
	{
		inventorApp = app;
		assemblyEvents = app.AssemblyEvents;
		assemblyEvents.OnNewRelationship += OnNewRelationship;
		assemblyEvents.OnNewOccurrence += OnOccurrenceAdded;
	}

	private void OnNewRelationship(Inventor._AssemblyDocument DocumentObject, object Relationship,
	Inventor.EventTimingEnum BeforeOrAfter, Inventor.NameValueMap Context, out Inventor.HandlingCodeEnum HandlingCode)
	{
		// Only finished constraint creations are handled; other relationships and the before-phase
		// fall through to kEventNotHandled.
		if (Relationship is Inventor.AssemblyConstraint && BeforeOrAfter == Inventor.EventTimingEnum.kAfter)
		{
			string ReadLine;
			FendaDor.Configuration.ReadLine(StringTable.hvk(35119), StringTable.hvk(36217), out ReadLine);
			// A value that parses as false ends the handler and reports the event as handled; a
			// missing or unparsable value lets renaming go ahead.
			if (bool.TryParse(ReadLine, out bool eins))
			{
				if (!eins)
				{
					HandlingCode = Inventor.HandlingCodeEnum.kEventHandled;
					return;
				}
			}

			constraintAdded = true;
			// The form is used only to rename this one constraint and is closed right after.
			PridaNia.CommandForms.Browsernamen.FrmBrowsernamenIAM frm = new PridaNia.CommandForms.Browsernamen.FrmBrowsernamenIAM(inventorApp, true);

			PridaNia.CommandForms.Browsernamen.BrowserIAMKonfig.Initialize(frm, new System.Collections.Generic.List<Object> { Relationship });

			if (Relationship is Inventor.AssemblyConstraint constraint)
			{
				frm.AbhängigkeitUmbenennen(constraint);
			}
			frm.Close();
		}
		HandlingCode = Inventor.HandlingCodeEnum.kEventNotHandled;
	}

	public void OnOccurrenceAdded(Inventor._AssemblyDocument DocumentObject, Inventor.ComponentOccurrence Occurrence,
	Inventor.EventTimingEnum BeforeOrAfter, Inventor.NameValueMap Context, out Inventor.HandlingCodeEnum HandlingCode)
	{
		if (BeforeOrAfter == Inventor.EventTimingEnum.kAfter)
		{
			PridaNia.CommandForms.Browsernamen.FrmBrowsernamenIAM frm = new PridaNia.CommandForms.Browsernamen.FrmBrowsernamenIAM(inventorApp, true);

			// Unlike the constraint path, the occurrence path imports the stored configuration
			// before Initialize.
			frm.ImportKonfig();

			PridaNia.CommandForms.Browsernamen.BrowserIAMKonfig.Initialize(frm, new System.Collections.Generic.List<Object> { Occurrence });

			PridaNia.CommandForms.Browsernamen.BrowserIAMKonfig.AlleGeöffnetenBaugruppen = false;

			RenameOccurrence(Occurrence, frm);

			frm.Close();

		}
		HandlingCode = Inventor.HandlingCodeEnum.kEventNotHandled;
	}

	private void RenameOccurrence(Inventor.ComponentOccurrence Occurrence, PridaNia.CommandForms.Browsernamen.FrmBrowsernamenIAM frm)
	{
		FendaDor.Configuration.ReadLine(StringTable.hvk(33927), StringTable.hvk(33959), out string leer);
		// The occurrence node is renamed only when this setting parses as true; the constraint
		// pass at the end does not depend on it.
		if (bool.TryParse(leer, out bool eins) && eins)
		{
			Inventor.ComponentOccurrence not = default;
			Inventor.PlanarSketch not2 = default;

			// While a sketch is open, the sketch edit and the active occurrence edit are left
			// first so the rename runs at assembly level; any failure here is ignored.
			if (inventorApp.ActiveEditObject is Inventor.Sketch)
			{
				try
				{
					// aktives bearbeiten des Bauteilbrowsers beenden
					not = ((Inventor.AssemblyDocument)inventorApp.ActiveDocument).ComponentDefinition.ActiveOccurrence;
					not2 = (Inventor.PlanarSketch)inventorApp.ActiveEditObject;
					not2.ExitEdit();
					not.ExitEdit(Inventor.ExitTypeEnum.kExitToParent);
				}
				catch
				{
				}
			}

			frm.ExemplarKnotenUmbenennen(Occurrence);

			// Both references are set only if the exit block got that far; the edits are then
			// reopened in reverse order, and the first browser pane matching either internal name
			// is refreshed.
			if (not != null && not2 != null)
			{
				try
				{
					// Bearbeiten des Bauteiles Starten
					not.Edit();
					not2.Edit();

					Inventor.BrowserPane ipane = null;
					foreach (Inventor.BrowserPane pane in inventorApp.ActiveDocument.BrowserPanes)
					{
						if (pane.InternalName == StringTable.hvk(33978) || pane.InternalName == StringTable.hvk(33879))
						{
							ipane = pane;
							break;
						}
					}
					ipane?.Update();
				}
				catch
				{
				}
			}
		}

		// After a constraint event, every constraint of the added occurrence is renamed, and the
		// flag is cleared so later occurrences skip this pass.
		if (constraintAdded)
		{
			foreach (Inventor.AssemblyConstraint constraint in Occurrence.Constraints)
			{
				frm.AbhängigkeitUmbenennen(constraint);
			}
			constraintAdded = false;
		}
	}
}
