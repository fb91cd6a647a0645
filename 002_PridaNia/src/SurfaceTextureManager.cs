/*
 * Watches Inventor command, drag and document-change events and keeps one aggregated row of
 * surface texture symbols on the active drawing sheet up to date. Symbols carrying the attribute
 * set "InventorTools_SurfaceTextureSymbol" with the entry
 * "InventorTools_SurfaceTextureSymbol_TextSymbol" are the row's copies. ReplaceWithGeneralNote
 * rebuilds the row: it places an opening bracket sketched symbol, then one copy of each distinct
 * unmarked symbol sorted by a number parsed from its sampling length, then a closing bracket, and
 * finally deletes the old copies. OnActivateCommand and OnDocumentChange share commandName,
 * symbolSelected, selectedSymbols and needsRefresh to decide after an edit or add-to command
 * whether to rebuild. Dragging a marked symbol instead arms a mouse hook, whose first action
 * starts a one-shot timer that executes a command definition.
 */
using Inventor;
using PridaNia.Properties;
using IT2023Translate;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using View = Inventor.View;

/// <summary>
/// Diese Manager-Klasse kümmert sich um alle Eigenschaften der Allgemeinen Oberflächenangaben in Inventor-Zeichnungen.
/// </summary>
internal class SurfaceTextureManager
{
    private readonly Inventor.Application inventorApp;             // Instanz des Inventors
    private Inventor.ApplicationEvents applicationEvents;          // Variable für das Ermöglichen von Inventor-Events
    private Inventor.DocumentEvents documentEvents;                // Variable für das Ermöglichen von Inventor-Events
    private Inventor.UserInputEvents userInputEvents;              // Variable für das Ermöglichen von Inventor-Events
    private Inventor.TransientGeometry transientGeometry;          // Variable für das Erzeugen von Inventor-Geometrien
    /// <summary>
    /// Set by OnActivateCommand when an add-to selection holds a marked symbol, and cleared by
    /// OnTerminateCommand and at the end of ReplaceWithGeneralNote; while it is true,
    /// OnDocumentChange does not rebuild.
    /// </summary>
    public bool needsRefresh;                                      // Boolean, der durch das Event-Handling auf true gesetzt wird, falls eine Aktion stattfindet, die eine Aktualisierung der Allgemeinen Oberflächenangaben bedarf
    /// <summary>
    /// Nothing in this class sets it; when true, OnDocumentChange returns at once for every change.
    /// </summary>
    public bool isActive;                                          // Boolean um das AfterExecute-Event zu Deaktivieren
    /// <summary>
    /// Its Interval is left at the Windows Forms default of 100 milliseconds, and
    /// OnRefreshTimerTick stops it again, so each start gives exactly one tick.
    /// </summary>
    private System.Windows.Forms.Timer refreshTimer=new();         // Timer für das Eventhandling
    private string commandName = "";                               // Kommandoname, der im Inventor-Event-Handling ausgelößt wurde
    private bool symbolSelected;                                   // Boolean, um sicherzustellen, dass wirklich die vorhandenen Allgemeinen Oberflächenangaben aktualisiert werden und nicht irgendwelche bereits vorhandenen FlächenSymbole.
    /// <summary>
    /// Null outside an add-to command with a selection; ReplaceWithGeneralNote filters by it only
    /// when it is non-null.
    /// </summary>
    private System.Collections.Generic.List<SurfaceTextureSymbol> selectedSymbols;     // Liste, damit die obigen FlächenSymbole nicht innerhalb der aggregierten Angabe landen.

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="inventorApplication">Instanz des Inventors</param>
    internal SurfaceTextureManager(Inventor.Application inventorApplication)
    {
        inventorApp = inventorApplication;
        transientGeometry = inventorApp.TransientGeometry;
        userInputEvents = inventorApp.CommandManager.UserInputEvents;
        // Only user-input and application events are hooked here; document change events are
        // attached in OnActivateDocument once a document is activated.
        userInputEvents.OnActivateCommand += OnActivateCommand;
        userInputEvents.OnTerminateCommand += OnTerminateCommand;
        userInputEvents.OnDrag += OnDrag;
        applicationEvents = inventorApp.ApplicationEvents;
        applicationEvents.OnActivateDocument += OnActivateDocument;
        // The timer is started only in OnMouseAction.
        refreshTimer.Tick += OnRefreshTimerTick;
    }

    /// <summary>
    /// Die Änderungsereignisse kommen vom aktiven Dokument, daher folgt documentEvents dem zuletzt
    /// aktivierten Dokument.
    /// </summary>
    private void OnActivateDocument(_Document DocumentObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        // Only the after-timing is used, when the new document is already active; the handler is
        // first removed from the previous document so changes are reported once and only for the
        // last activated document.
        if (BeforeOrAfter == EventTimingEnum.kAfter)
        {
            if (documentEvents != null) documentEvents.OnChange -= OnDocumentChange;
            documentEvents = ((Document)DocumentObject).DocumentEvents;
            documentEvents.OnChange += OnDocumentChange;
        }
        // The event is always passed on, so activation proceeds normally.
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }

    /// <summary>
    /// Startet beim Ziehen einer eingebetteten Oberflächenangabe die Überwachung der Maus.
    /// </summary>
    private void OnDrag(DragStateEnum DragState, ShiftStateEnum ShiftKeys, Inventor.Point ModelPosition, Inventor.Point2d ViewPosition, View View, NameValueMap AdditionalInfo, out HandlingCodeEnum HandlingCode)
    {

        Inventor.SurfaceTextureSymbol selectedSymbol=default;
        switch (DragState)
        {
            case DragStateEnum.kDragBegin: //Dragging beginnt.
                // Every state passes the event on unchanged, so the host still drags the object.
                HandlingCode = HandlingCodeEnum.kEventNotHandled;
                // SelectSet is indexed from 1. The hook is armed only for exactly one selected
                // symbol that carries the tool's attribute set; dragging plain symbols or several
                // objects leaves it off.
                if (inventorApp.ActiveDocument.SelectSet.Count == 1)
                {
                    selectedSymbol = inventorApp.ActiveDocument.SelectSet[1] as Inventor.SurfaceTextureSymbol;
                    if (selectedSymbol != null)
                    {
                        if (selectedSymbol.AttributeSets.get_NameIsUsed("InventorTools_SurfaceTextureSymbol"))
                        {
                            // OnMouseAction undoes both the start and the subscription on the
                            // first mouse action, so each qualifying drag arms the hook once.
                            PridaNia.Tools.MouseHook.Start();
                            PridaNia.Tools.MouseHook.MouseAction += new System.EventHandler(this.OnMouseAction);
                        }
                    }
                }
                break;
            case DragStateEnum.kDragContinue: //Dragging geht weiter.
                HandlingCode = HandlingCodeEnum.kEventNotHandled;
                break;
            case DragStateEnum.kDragEnd: //Dragging endet.
                HandlingCode = HandlingCodeEnum.kEventNotHandled;
                break;
            case DragStateEnum.kDragCancel: //Dragging wird abgebrochen.
                HandlingCode = HandlingCodeEnum.kEventNotHandled;
                break;
            default:
                HandlingCode = HandlingCodeEnum.kEventNotHandled;
                break;
        }
    }

    /// <summary>
    /// Runs once per armed drag. The first mouse action reported by the hook stops it and removes
    /// this handler; removing a new delegate works because delegates to the same method on the same
    /// instance compare equal. If one surface texture symbol is still selected, marked or not, it
    /// starts the refresh timer, so the command runs later on the timer tick.
    /// </summary>
    private void OnMouseAction(object sender, EventArgs e)
    {
        PridaNia.Tools.MouseHook.Stop();
        PridaNia.Tools.MouseHook.MouseAction -= new System.EventHandler(this.OnMouseAction);

        if (inventorApp.ActiveDocument.SelectSet.Count == 1)
        {
            if (inventorApp.ActiveDocument.SelectSet[1] is Inventor.SurfaceTextureSymbol)
            {
                refreshTimer.Start(); // Timer für Aktualisierung starten
            }
        }
    }

    /// <summary>
    /// Stopping first makes the tick one-shot. The control definition is looked up by an internal
    /// name built from a translated display text and then executed.
    /// </summary>
    private void OnRefreshTimerTick(object sender, EventArgs e)
    {
        this.refreshTimer.Stop();
        string internalName = CommandDefinition.BuildInternalName(Translator.Translate("", 3320, "", ""));
        inventorApp.CommandManager.ControlDefinitions[internalName].Execute2(false);
    }

    /// <summary>
    /// Diese Subroutine tritt ein wenn ein Inventor-Kommando beginnt auszuführen. Hier wird es überprüft und verwaltet, ob eine 
    /// Aktualisierung der allgemeinen Oberflächenangabe nötig ist.
    /// </summary>
    /// <param name="CommandName">Interner Name des Kommandos</param>
    /// <param name="Context">Kontext des Kommandos</param>
    private void OnActivateCommand(string CommandName, NameValueMap Context)
    {
        // commandName is overwritten again by OnDocumentChange from the change context.
        commandName = CommandName;
        // Cleared on every command, so an old add-to selection never filters a later rebuild.
        selectedSymbols = null;
        // Only the add-to command records its selection; the recorded symbols are left out of the
        // row by ReplaceWithGeneralNote.
        if (CommandName == "DrawingSurfaceTextureSymbol:AddToCommand")
        {
            Inventor.SelectSet selectSet = inventorApp.ActiveDocument.SelectSet;
            if (selectSet.Count > 0)
            {
                selectedSymbols = new System.Collections.Generic.List<Inventor.SurfaceTextureSymbol>();
                foreach (object selectedObject in selectSet)
                {
                    var surfTextSym = selectedObject as Inventor.SurfaceTextureSymbol;
                    if (surfTextSym != null)
                    {
                        selectedSymbols.Add(surfTextSym);
                        // Any selected surface texture symbol sets symbolSelected, which makes the
                        // next after-change in OnDocumentChange check for a rebuild.
                        symbolSelected = true;
                        // At the first selected symbol that already carries the marker,
                        // needsRefresh is set and the scan stops. selectedSymbols then holds only
                        // the symbols up to that one, and OnDocumentChange skips the rebuild while
                        // the flag stays set.
                        if (surfTextSym.AttributeSets.get_NameIsUsed("InventorTools_SurfaceTextureSymbol"))
                        {
                            needsRefresh = true;
                            return;
                        }
                    }
                }
            }
        }
    }

    private void OnTerminateCommand(string CommandName, NameValueMap Context)
    {
        // Every command end clears needsRefresh, whichever command it is.
        needsRefresh = false;
    }

    /// <summary>
    /// Prüft nach Abschluss eines Kommandos, ob die Allgemeine Oberflächenangabe aktualisiert werden muss.
    /// </summary>
    private void OnDocumentChange(CommandTypesEnum ReasonsForChange, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        // With isActive set, changes are passed on untouched and no state, not even commandName,
        // is updated.
        if (isActive)
        {
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
            return;
        }

        // Read for both timings; only the after-timing below acts on it.
        commandName = (string)Context.get_Value("InternalName");

        if (BeforeOrAfter == Inventor.EventTimingEnum.kAfter) //Nur bei Verlassen des Kommandos überprüfen
        {
            // A rebuild is checked after the edit command, or after any change that follows an
            // add-to command with a surface texture symbol selected; symbolSelected is consumed
            // here, so it triggers once.
            if ((commandName == "DrawingSurfaceTextureSymbol:EditCommand") || (symbolSelected))
            {
                symbolSelected = false;
                if (!needsRefresh)
                {
                    // Non-drawing documents, and sheets without surface texture symbols, end the
                    // check.
                    Inventor.DrawingDocument oDrawDoc = inventorApp.ActiveDocument as Inventor.DrawingDocument;
                    if (oDrawDoc != null)
                    {
                        Inventor.SurfaceTextureSymbols SurfaceTextureSymbols = oDrawDoc.ActiveSheet.SurfaceTextureSymbols;
                        if (SurfaceTextureSymbols.Count > 0)
                        {
                            // The collection is 1-based, so index Count is the symbol with the
                            // highest index. If that symbol has none of the four text fields and
                            // the default lay direction (see IsEmpty), no rebuild happens.
                            Inventor.SurfaceTextureSymbol lastSymbol = SurfaceTextureSymbols[SurfaceTextureSymbols.Count];
                            if (!this.IsEmpty(lastSymbol))
                            {
                                // The first symbol holding the text-symbol entry becomes the
                                // anchor, and the new row is placed to its right.
                                foreach (Inventor.SurfaceTextureSymbol symbol in SurfaceTextureSymbols)
                                {
                                    Inventor.AttributeSets aSets = symbol.AttributeSets;
                                    if (aSets.get_NameIsUsed("InventorTools_SurfaceTextureSymbol"))
                                    {
                                        Inventor.AttributeSet aSet = aSets.get_Item("InventorTools_SurfaceTextureSymbol");
                                        if (aSet.get_NameIsUsed("InventorTools_SurfaceTextureSymbol_TextSymbol"))
                                        {
                                            // needsRefresh is raised around the call, so any
                                            // OnDocumentChange raised while the rebuild runs finds
                                            // it set and does not start a second rebuild.
                                            needsRefresh = true;
                                            this.ReplaceWithGeneralNote(symbol);
                                            needsRefresh = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }

    /// <summary>Methode, die die AGA aktualisiert.</summary>
    /// <param name="allgemeineAngabe">Eine vorhandene Oberflächenangabe, neben der die aktualisierte Angabe positioniert wird.</param>
    internal void ReplaceWithGeneralNote(SurfaceTextureSymbol allgemeineAngabe)
    {
        // The transaction groups all additions and deletions into one undo step. It is started
        // after the drawing-document check, so an early return leaves no transaction open.
        DrawingDocument oDrawDoc = inventorApp.ActiveDocument as DrawingDocument;
        if (oDrawDoc == null)
            return;
        Transaction rt = inventorApp.TransactionManager.StartTransaction(inventorApp.ActiveDocument, "InventorTools Transaction");

        try
        {
            Sheet ap = oDrawDoc.ActiveSheet;
            SurfaceTextureSymbols allSurfaceTextureSymbols = ap.SurfaceTextureSymbols;
            // allSupportingDrawingNotes collects the distinct sheet symbols to copy into the row;
            // eingebetteteSymbole collects the copies already in the row, which are deleted after
            // a rebuild.
            List<SurfaceTextureSymbol> allSupportingDrawingNotes = new List<SurfaceTextureSymbol>();
            List<Inventor.SurfaceTextureSymbol> eingebetteteSymbole = new System.Collections.Generic.List<SurfaceTextureSymbol>();

            foreach (Inventor.SurfaceTextureSymbol oFSZ in ap.SurfaceTextureSymbols)
            {
                char[] oChar;

                // Wichtig
                // Normalerweise sollten FlächenSymbole nicht zur aggregierten AGA hinzugefügt werden.
                if (this.selectedSymbols == null  || !this.selectedSymbols.Contains(oFSZ))
                {
                    // A sampling length of exactly one letter excludes the symbol: "a" is skipped,
                    // while "Ra", "3,2" and an empty string pass.
                    oChar = oFSZ.SamplingLength.ToCharArray();
                    if (!(oChar.Length == 1 && Char.IsLetter(oChar[0])))
                    {
                        bool oSCHECK = false;

                        AttributeSets z1 = oFSZ.AttributeSets;
                        // Any symbol with the tool's attribute set is kept out of the distinct
                        // list; only those that also hold the text-symbol entry count as row
                        // copies.
                        if (z1.get_NameIsUsed("InventorTools_SurfaceTextureSymbol"))
                        {
                            AttributeSet z2 = z1.get_Item("InventorTools_SurfaceTextureSymbol");
                            oSCHECK = true;
                            if (z2.get_NameIsUsed("InventorTools_SurfaceTextureSymbol_TextSymbol"))
                            {
                                eingebetteteSymbole.Add(oFSZ);
                            }
                        }

                        if (!oSCHECK)
                        {
                            bool oBCHECK = false;
                            // Removes duplicates by content using AreEqual. A candidate is also
                            // skipped if it is the anchor symbol itself.
                            foreach (SurfaceTextureSymbol oFStild in allSupportingDrawingNotes)
                            {
                                if (oFSZ == allgemeineAngabe)
                                {
                                    oBCHECK = true;
                                    break;
                                }
                                // AreEqual compares content, so two separate symbols with the same
                                // values are copied only once.
                                if (this.AreEqual(oFStild, oFSZ))
                                {
                                    oBCHECK = true;
                                    break;
                                }
                            }

                            if (!oBCHECK)
                            {
                                allSupportingDrawingNotes.Add(oFSZ);
                            }
                        }
                    }
                }
            }

            // The row is rebuilt only when it differs from the distinct symbols: either the counts
            // differ, or some distinct symbol has no equal copy. Example: distinct {A, B} with
            // copies equal to A and B gives no rebuild, while adding a symbol C makes 3 against 2
            // and forces one.
            bool oALLOWED = false;
            if (allSupportingDrawingNotes.Count != eingebetteteSymbole.Count)
            {
                oALLOWED = true;
            }
            else
            {
                foreach (SurfaceTextureSymbol oFSZ in allSupportingDrawingNotes)
                {
                    bool oBCHECK = false;
                    foreach (SurfaceTextureSymbol oFStild in eingebetteteSymbole)
                    {
                        if (this.AreEqual(oFStild, oFSZ))
                        {
                            oBCHECK = true;
                            break;
                        }
                    }
                    if (!oBCHECK)
                    {
                        oALLOWED = true;
                    }
                }
            }

            if (oALLOWED)
            {
                // Only this style's text font size is used, to scale the brackets.
                SurfaceTextureStyle oFlächenStil = this.GetSurfaceTextureStyle(oDrawDoc);

                // Layout trace with anchor X = 10, an anchor right extent of 1.5, and one symbol
                // with left 0.3 and right 1.0: the opening bracket goes at 11.7, pos moves to
                // 11.9, the symbol is inserted at 12.4, pos moves to 13.4, and the closing bracket
                // goes at 13.6. The whole row keeps the anchor's Y.
                this.GetSymbolExtents(allgemeineAngabe, out double ÜberstandLinksVomEinfügepunkt, out double ÜberstandRechtsVomEinfügepunkt);

                // Gap in sheet units added before each bracket and before each symbol.
                const double sepWidth = 0.2;

                Inventor.Point2d pos = inventorApp.TransientGeometry.CreatePoint2d(0, allgemeineAngabe.Position.Y);    // Temp variable, x position is also dynamically set in for-loop
                pos.X = allgemeineAngabe.Position.X + ÜberstandRechtsVomEinfügepunkt + sepWidth;

                TextStyle nStyle = oFlächenStil.TextStyle;
                // Fetching the definition also deletes every opening bracket already placed on the
                // active sheet, so the old row's bracket is removed before the new one is added.
                SketchedSymbolDefinition symDef = this.GetOpeningBracketDefinition(oDrawDoc);
                // Scales the brackets with the text: FontSize 0.5 gives 0.5 / 0.35 * 1.4 = 2.0.
                double sketchScale = nStyle.FontSize / 0.35 * 1.4;

                oDrawDoc.ActiveSheet.SketchedSymbols.Add(symDef, pos, 0, sketchScale);
                pos.X += sepWidth;

                // Iterate over all embedded symbols and add them to the "main" AGA
                Inventor.ObjectCollection oSketches = inventorApp.TransientObjects.CreateObjectCollection();
                // The collection holds the single point pos and is passed to every Add below;
                // pos.X is advanced before each call.
                oSketches.Add(pos);
                // The comparer orders ascending by the number parsed from SamplingLength, e.g. "Ra
                // 3,2" before "Ra 12,5". List.Sort is not stable, so symbols whose values lie
                // within 0.0001 of each other keep no fixed order.
                allSupportingDrawingNotes.Sort(new SurfaceTextureComparer()); //Symbole in aufsteigender Reihenfolge ihrer Rauheitswerte sortieren

                foreach (Inventor.SurfaceTextureSymbol oFSZ in allSupportingDrawingNotes)
                {
                    // Each symbol uses its own left and right extents, so wider symbols push the
                    // following ones further right.
                    this.GetSymbolExtents(oFSZ, out double FlächenSymbolÜberstandLinksVomEinfügepunkt, out double FlächenSymbolÜberstandRechtsVomEinfügepunkt);

                    pos.X += sepWidth + FlächenSymbolÜberstandLinksVomEinfügepunkt;

#pragma warning disable 618
                    // The copy takes every listed property of the source symbol, including style
                    // and layer, and takes only its position from pos.
                    AttributeSets z1 = oDrawDoc.ActiveSheet.SurfaceTextureSymbols.Add(oSketches, oFSZ.SurfaceTextureType, oFSZ.ForceTail, oFSZ.Majority, oFSZ.AllAroundSymbol, oFSZ.MaximumRoughness, oFSZ.MinimumRoughness, oFSZ.ProductionMethod, oFSZ.AdditionalProductionMethod, oFSZ.SamplingLength, oFSZ.AdditionalSamplingLength, oFSZ.LayDirection, oFSZ.MachiningAllowance, oFSZ.AdditionalRoughness, oFSZ.SurfaceWaviness, oFSZ.Style, oFSZ.Layer).AttributeSets;
#pragma warning restore 618

                    //eingebettetes Symbol als Text markieren.
                    z1.Add("InventorTools_SurfaceTextureSymbol", false).Add("InventorTools_SurfaceTextureSymbol_TextSymbol", Inventor.ValueTypeEnum.kStringType, "Allgemeine Angabe");

                    pos.X += FlächenSymbolÜberstandRechtsVomEinfügepunkt;
                }

                SketchedSymbolDefinition symDef2 = this.GetClosingBracketDefinition(oDrawDoc);
                pos.X += sepWidth;
                oDrawDoc.ActiveSheet.SketchedSymbols.Add(symDef2, pos, 0, sketchScale);

                // Nun alle bisher eingebetteten Symbolinstanzen löschen.
                foreach (Inventor.SurfaceTextureSymbol oFSZ in eingebetteteSymbole)
                {
                    // The old copies are deleted only after the new row has been positioned, and
                    // they may include the anchor itself. Each delete has its own catch, so one
                    // failing copy neither stops the others nor reaches the outer message box.
                    try
                    { oFSZ.Delete(); }
                    catch { }
                }
            }
        }
        catch
        {
            // Any exception in the rebuild ends here with an information box; symbols already
            // added stay in the transaction, which is still ended below.
            MessageBoxAdv.Show(Control.FromHandle((IntPtr)inventorApp.MainFrameHWND), Translator.Translate("general.request.update.General.notes", 12202, "", ""), Translator.Translate("general.msg.update.General.notes", 12200, "", ""), MessageBoxButtons.OK, MessageBoxIcon.Information);            
        }

        this.needsRefresh = false;
        // Reached after success and after the catch alike, so the transaction opened above is
        // always closed.
        rt.End();
    }

    /// <summary>
    /// Gibt den ersten verwendeten Oberflächenstil des Zeichnungsdokuments zurück.
    /// </summary>
    /// <param name="oDrawDoc">Instanz des aktiven Zeichnungsdokuments</param>
    private Inventor.SurfaceTextureStyle GetSurfaceTextureStyle(Inventor.DrawingDocument oDrawDoc)
    {
        // Returns the first style marked InUse in the style manager's order, or null when none is
        // in use.
        Inventor.SurfaceTextureStyle aZ = null;
        foreach (Inventor.SurfaceTextureStyle oFStil in oDrawDoc.StylesManager.SurfaceTextureStyles)
        {
            if (oFStil.InUse)
            {
                aZ = oFStil;
                break;
            }
        }
        return aZ;
    }

    /// <summary>
    /// Ermittelt den Überstand links und rechts vom Einfügepunkt eines Oberflächensymbols.
    /// </summary>
    /// <param name="oSurfaceTextureSymbol">Die einzufügendes oSurfaceTextureSymbol</param>
    /// <param name="ÜberstandLinksVomEinfügepunkt">Return: Überstand links vom Einfügepunkt</param>
    /// <param name="ÜberstandRechtsVomEinfügepunkt">Return: Überstand rechts vom Einfügepunkt</param>
    private void GetSymbolExtents(Inventor.SurfaceTextureSymbol oSurfaceTextureSymbol, out double ÜberstandLinksVomEinfügepunkt, out double ÜberstandRechtsVomEinfügepunkt)
    {
        string oMitUnregelmäßigkeit = default;
        double oBreite = default;
        int oVorhanden = default;
        Inventor.Sheet oBlatt = oSurfaceTextureSymbol.Parent;
        Inventor.TextStyle oTextStyle = oSurfaceTextureSymbol.Style.TextStyle;
        Inventor.Point2d pnt = this.transientGeometry.CreatePoint2d(0, 0);
        Inventor.Point2d pnt1 = this.transientGeometry.CreatePoint2d(0.1, 0.1);

        Inventor.GeneralNotes allGeneralNotes = oBlatt.DrawingNotes.GeneralNotes;
        // The width is measured on the longest candidate text, starting from a three-character
        // placeholder. Any later replacement is longer than the current text, so the measured text
        // always has at least three characters.
        oMitUnregelmäßigkeit = "VXX";
        oVorhanden = 0;
        if (oSurfaceTextureSymbol.ProductionMethod.Length > oMitUnregelmäßigkeit.Length) 
            oMitUnregelmäßigkeit = oSurfaceTextureSymbol.ProductionMethod;
        if (oSurfaceTextureSymbol.AdditionalRoughness.Length > 0)
        {
            // oVorhanden counts how many of AdditionalRoughness and SamplingLength are set; only a
            // count of 2 widens the result below.
            oVorhanden = oVorhanden + 1;
            if (oSurfaceTextureSymbol.AdditionalRoughness.Length > oMitUnregelmäßigkeit.Length)
                oMitUnregelmäßigkeit = oSurfaceTextureSymbol.AdditionalRoughness;
        }
        if (oSurfaceTextureSymbol.SamplingLength.Length > 0)
        {
            oVorhanden = oVorhanden + 1;
            if (oSurfaceTextureSymbol.SamplingLength.Length > oMitUnregelmäßigkeit.Length)
                oMitUnregelmäßigkeit = oSurfaceTextureSymbol.SamplingLength;
        }
        //von einigen Allg. Angaben gibt das kleinere als Text aus (zb. 0,9 wird als 09 ausgegeben > MinimumRoughness extra überprüfen
        if (oSurfaceTextureSymbol.MaximumRoughness.Length > 0 && oSurfaceTextureSymbol.MaximumRoughness.Length + 1 > oMitUnregelmäßigkeit.Length)
            oMitUnregelmäßigkeit = oSurfaceTextureSymbol.MaximumRoughness + " ";
        //von einigen Allg. Angaben gibt das kleinere als Text aus (zb. 0,9 wird als 09 ausgegeben > MaximumRoughness extra überprüfen
        if (oSurfaceTextureSymbol.MinimumRoughness.Length > 0 && oSurfaceTextureSymbol.MinimumRoughness.Length + 1 > oMitUnregelmäßigkeit.Length)
            oMitUnregelmäßigkeit = oSurfaceTextureSymbol.MinimumRoughness + " ";

        // Breite des längsten Textes über eine temporäre Notiz messen
        GeneralNote text = allGeneralNotes.AddByRectangle(pnt, pnt1, oMitUnregelmäßigkeit, oTextStyle);
        // Trace: SamplingLength "Ra 3,2" (6 chars) replaces the placeholder. MaximumRoughness
        // "12,5" would need 4 + 1 > 6 and is ignored, while a 6-character roughness value would
        // win and be measured with a trailing space. The temporary note at (0,0)-(0.1,0.1) is
        // measured by the width of its range box and then deleted.
        oBreite = text.RangeBox.MaxPoint.X - text.RangeBox.MinPoint.X;
        text.Delete();
        // With both AdditionalRoughness and SamplingLength set, FontSize / 1.25 is added, e.g. 0.4
        // at FontSize 0.5.
        if (oVorhanden == 2)
            oBreite += oTextStyle.FontSize / 1.25;
        // Both constants scale with the font. At FontSize 0.5, wert = 0.875 / 0.35 * 0.5 = 1.25,
        // which gives a right extent of 1.25 plus the measured width, e.g. 2.25 for a width of
        // 1.0.
        double wert = 0.875;
        wert = wert / 0.35 * oTextStyle.FontSize;
        double komma = 0.635;
        komma = komma / 0.35 * oTextStyle.FontSize;
        if (oMitUnregelmäßigkeit.Length > 0)
        {
            ÜberstandRechtsVomEinfügepunkt = wert + oBreite;
        } else
        {
            ÜberstandRechtsVomEinfügepunkt = komma;
        }
        // The left extent is proportional to the font size, about 0.414 at FontSize 0.5. A
        // machining allowance adds 0.62 * FontSize (0.31 here) plus the width of its text,
        // measured with a second temporary note.
        ÜberstandLinksVomEinfügepunkt = 0.8285714285714285 * (double)oTextStyle.FontSize;
        if (oSurfaceTextureSymbol.MachiningAllowance.Length > 0)
        {
            text = allGeneralNotes.AddByRectangle(pnt, pnt1, oSurfaceTextureSymbol.MachiningAllowance, oTextStyle);
            ÜberstandLinksVomEinfügepunkt = ÜberstandLinksVomEinfügepunkt + 0.62 * (double)oTextStyle.FontSize;
            ÜberstandLinksVomEinfügepunkt += text.RangeBox.MaxPoint.X - text.RangeBox.MinPoint.X;
            text.Delete();
        }

    }

    /// <summary>
    /// Liefert die Skizzensymbol-Definition der öffnenden Klammer und legt sie bei Bedarf an.
    /// </summary>
    /// <param name="oDrawDoc">Instanz des aktiven Zeichnungsdokuments</param>
    /// <returns>Die Skizzensymbol-Definition</returns>
    private Inventor.SketchedSymbolDefinition GetOpeningBracketDefinition(Inventor.DrawingDocument oDrawDoc)
    {
        Inventor.DrawingSketch iu;

        Inventor.Point2d ob;
        Inventor.Point2d oa;
        Inventor.Point2d oc;

        // The definition name is a translated text. The lookup sits in a try, so a failed lookup
        // lands in the catch, which creates the definition.
        string on = Translator.Translate("", 12203, "", "");
        Inventor.SketchedSymbolDefinition oAufschnittsring;
        try
        {
            oAufschnittsring = oDrawDoc.SketchedSymbolDefinitions[on];
            // When the definition exists, every placed sketched symbol with that name on the
            // active sheet is deleted before returning, which clears the previous row's bracket.
            foreach (Inventor.SketchedSymbol oSketchedSymbol in oDrawDoc.ActiveSheet.SketchedSymbols)
            {
                if (oSketchedSymbol.Name == on)
                {
                    oSketchedSymbol.Delete();
                }
            }

            return oAufschnittsring;
        }
        catch
        {
            oAufschnittsring = oDrawDoc.SketchedSymbolDefinitions.Add(on);
            // The arc runs from (0.2, 0.05) through (0, 0.55) to (0.2, 1.1). It bulges to the left
            // and is 1.05 units high before scaling, and the origin is the insertion point, so the
            // arc lies right of and above the placement position.
            oAufschnittsring.Edit(out iu);
            ob = transientGeometry.CreatePoint2d(0.2, 0.05);    // unten rechts
            oa = transientGeometry.CreatePoint2d(0.2, 1.1);    // oben rechts
            oc = transientGeometry.CreatePoint2d(0, 0.55);    // Mitte links

            iu.SketchArcs.AddByThreePoints(ob, oc, oa);

            iu.SketchPoints.Add(transientGeometry.CreatePoint2d(0.0, 0.0), true).InsertionPoint = true;

            oAufschnittsring.ExitEdit(true);

        }
        return oAufschnittsring;
    }

    /// <summary>
    /// Liefert die Skizzensymbol-Definition der schließenden Klammer und legt sie bei Bedarf an.
    /// </summary>
    /// <param name="oDrawDoc">Instanz des aktiven Zeichnungsdokuments</param>
    /// <returns>Die Skizzensymbol-Definition</returns>
    private Inventor.SketchedSymbolDefinition GetClosingBracketDefinition(Inventor.DrawingDocument oDrawDoc)
    {
        Inventor.DrawingSketch iu;
        Inventor.Point2d ob;
        Inventor.Point2d oa;
        Inventor.Point2d oc;
        // Same lookup-or-create pattern as the opening bracket, under a second translated name.
        string on = IT2023Translate.Translator.Translate("general.AGA.line", 12204, "", "");
        Inventor.SketchedSymbolDefinition oAufschnittsring;
        try
        {
            oAufschnittsring = oDrawDoc.SketchedSymbolDefinitions[on];
            foreach (Inventor.SketchedSymbol oSketchedSymbol in oDrawDoc.ActiveSheet.SketchedSymbols)
            {
                if (oSketchedSymbol.Name == on)
                {
                    oSketchedSymbol.Delete();
                }
            }

            return oAufschnittsring;
        }
        catch
        {
            oAufschnittsring = oDrawDoc.SketchedSymbolDefinitions.Add(on);
            oAufschnittsring.Edit(out iu);
            // Mirror of the opening arc: it runs from (0, 0.05) through (0.2, 0.55) to (0, 1.1)
            // and bulges to the right.
            ob = transientGeometry.CreatePoint2d(0, 0.05);    // unten
            oa = transientGeometry.CreatePoint2d(0, 1.1);    // oben
            oc = transientGeometry.CreatePoint2d(0.2, 0.55);    // Mitte rechts

            iu.SketchArcs.AddByThreePoints(ob, oc, oa);

            iu.SketchPoints.Add(transientGeometry.CreatePoint2d(0.0, 0.0), true).InsertionPoint = true;

            oAufschnittsring.ExitEdit(true);

        }
        return oAufschnittsring;

    }

    /// <summary>
    /// Liefert die Skizzensymbol-Definition der Fächerumrandung und legt sie bei Bedarf an.
    /// </summary>
    /// <param name="drawDoc">Instanz des aktiven Zeichnungsdokuments</param>
    /// <returns>Die Skizzensymbol-Definition</returns>
    private Inventor.SketchedSymbolDefinition GetFanBorderDefinition(Inventor.DrawingDocument drawDoc)
    {
        Inventor.DrawingSketch dSk;

        Inventor.Point2d p_li;
        Inventor.Point2d p_re;
        Inventor.Point2d m;
        Inventor.Point2d cs;
        Inventor.Point2d ce;

        // Same lookup-or-create pattern as the brackets, with the name taken from the resources;
        // both branches return from inside.
        string name = Resources.SymbolDefinitionFaecherumrandung;
        Inventor.SketchedSymbolDefinition descr;
        try
        {
            descr = drawDoc.SketchedSymbolDefinitions[name];
            foreach (Inventor.SketchedSymbol symbol in drawDoc.ActiveSheet.SketchedSymbols)
            {
                if (symbol.Name == name)
                {
                    symbol.Delete();
                }
            }

            return descr;
        }
        catch
        {
            descr = drawDoc.SketchedSymbolDefinitions.Add(name);
            descr.Edit(out dSk);

            p_li = transientGeometry.CreatePoint2d(-0.70, 0.75);
            p_re = transientGeometry.CreatePoint2d(-0.70, -0.75);
            m = transientGeometry.CreatePoint2d(1.0, 0.0);

            // Two arcs with centres at (1, 0) and (-1, 0) end at x = ±0.70 and y = ±0.75. Three
            // lines follow; the second starts where the first ended, at (-0.31, -0.75). The
            // insertion point is (-1, -0.75).
            dSk.SketchArcs.AddByCenterStartEndPoint(m, p_li, p_re, true);

            p_li = transientGeometry.CreatePoint2d(0.70, -0.75);
            p_re = transientGeometry.CreatePoint2d(0.70, 0.75);
            m = transientGeometry.CreatePoint2d(-1.0, 0.0);

            dSk.SketchArcs.AddByCenterStartEndPoint(m, p_li, p_re, true);

            cs = transientGeometry.CreatePoint2d(-0.72, -0.05);
            ce = transientGeometry.CreatePoint2d(-0.31, -0.75);

            dSk.SketchLines.AddByTwoPoints(cs, ce);

            cs = ce.Copy();
            ce = transientGeometry.CreatePoint2d(0.55, 0.75);

            dSk.SketchLines.AddByTwoPoints(cs, ce);

            cs = transientGeometry.CreatePoint2d(-0.61, 0.30);
            ce = transientGeometry.CreatePoint2d(-0.01, 0.30);

            dSk.SketchLines.AddByTwoPoints(cs, ce);

            dSk.SketchPoints.Add(transientGeometry.CreatePoint2d(-1.0, -0.75), true).InsertionPoint = true;

            descr.ExitEdit(true);

            return descr;
        }
    }

    /// <summary>
    /// Content equality used both for removing duplicates and for matching copies. SamplingLength
    /// is compared ignoring case and every other compared property must match exactly; Style,
    /// Layer, ForceTail and position are not compared.
    /// </summary>
    private bool AreEqual(Inventor.SurfaceTextureSymbol o1, Inventor.SurfaceTextureSymbol o2)
    {
        if (!o1.SamplingLength.Equals(o2.SamplingLength, StringComparison.OrdinalIgnoreCase))
        {
            return false;
        }
        if (o1.AdditionalProductionMethod != o2.AdditionalProductionMethod) return false;
        if (o1.AdditionalRoughness != o2.AdditionalRoughness) return false;
        if (o1.AdditionalSamplingLength != o2.AdditionalSamplingLength) return false;
        if (o1.AllAroundSymbol != o2.AllAroundSymbol) return false;
        if (o1.LayDirection != o2.LayDirection) return false;
        if (o1.MachiningAllowance != o2.MachiningAllowance) return false;
        if (o1.Majority != o2.Majority) return false;
        if (o1.MaximumRoughness != o2.MaximumRoughness) return false;
        if (o1.MinimumRoughness != o2.MinimumRoughness) return false;
        if (o1.ProductionMethod != o2.ProductionMethod) return false;
        if (o1.SurfaceTextureType != o2.SurfaceTextureType) return false;
        if (o1.SurfaceWaviness != o2.SurfaceWaviness) return false;
        return true;
    }

    /// <summary>
    /// True when MachiningAllowance, ProductionMethod, SamplingLength and AdditionalRoughness are
    /// all empty and LayDirection holds the enum's default value; roughness values and other
    /// properties are not looked at.
    /// </summary>
    private bool IsEmpty(Inventor.SurfaceTextureSymbol oSurfaceTextureSymbol)
    {
        if (oSurfaceTextureSymbol.MachiningAllowance.Length > 0) return false;
        if (oSurfaceTextureSymbol.ProductionMethod.Length > 0) return false;
        if (oSurfaceTextureSymbol.SamplingLength.Length > 0) return false;
        if (oSurfaceTextureSymbol.AdditionalRoughness.Length > 0) return false;
        if (oSurfaceTextureSymbol.LayDirection != default(LayDirectionTypeEnum))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Sorts by a number parsed from SamplingLength; no roughness property is read.
    /// </summary>
    public class SurfaceTextureComparer : IComparer<SurfaceTextureSymbol>
    {
        // Vergleicht zwei eingebettete Oberflächensymbole anhand ihrer Rauheitswerte
        public int Compare(SurfaceTextureSymbol sym1, SurfaceTextureSymbol sym2)
        {
            string z1 = sym1.SamplingLength;
            string z2 = sym2.SamplingLength;
            double d1 = TurnStringIntoDouble(z1);
            double d2 = TurnStringIntoDouble(z2);

            // Values closer than 0.0001 count as equal; otherwise the larger number sorts later.
            if (Math.Abs(d1 - d2) < 0.0001)
                return 0;
            else
            {
                if (d1 > d2)
                    return 1;
                else
                    return -1;
            }
        }

        private double TurnStringIntoDouble(string s)
        {
            if (s == null)
                return 0;

            if (s.Length == 0)
                return 0;

            //extract numbers only
            char[] chars = s.ToCharArray();
            int i = 0;
            char c;
            string result = String.Empty;
            while (i < chars.Length)
            {
                c = chars[i];
                //Numbers only
                if (char.IsNumber(c))
                {
                    result += c;
                }
                else if (result.Length > 0 && ((c == ',' || c == '.')))
                {
                    // A separator before the first digit is dropped, so ".8" reads as 8.
                    result += System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                }
                ++i;
            }
            if (result.Length > 0)
                return Convert.ToDouble(result);
            return 0;

        }
    }

}
