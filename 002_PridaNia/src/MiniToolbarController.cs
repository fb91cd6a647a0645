/*
 * Builds an Inventor mini toolbar for the selected component occurrences that switches their model
 * state and can shift them so that a chosen reference point of the first occurrence stays where it
 * was. ShowForSelection collects the selection, records the start, origin and end points of that
 * first occurrence, fills the combo box and wires the handlers. All later work happens in those
 * handlers through the shared fields. Picking a model state applies it inside a transaction and
 * then deletes the toolbar, and cancelling deletes it too. The three check boxes act as one
 * exclusive choice, and origin is used when none is checked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

internal class MiniToolbarController
{
    private Inventor.Application inventorApp;
    private Inventor.MiniToolbar miniToolbar;
    private Inventor.MiniToolbarComboBox modelStateComboBox;
    private Inventor.MiniToolbarCheckBox startCheckBox;
    private Inventor.MiniToolbarCheckBox originCheckBox;
    private Inventor.MiniToolbarCheckBox endCheckBox;
    private List<Inventor.ComponentOccurrence> occurrences = new List<Inventor.ComponentOccurrence>();
    private Inventor.ComponentOccurrence referenceOccurrence;
    /// <summary>
    /// Captured before any model state change; OnModelStateSelected compares them with the points
    /// measured afterwards.
    /// </summary>
    private Inventor.Point startPoint;
    private Inventor.Point originPoint;
    private Inventor.Point endPoint;
    private CommonTools.ClientGraphicsLibrary graphicsLibrary;
    /// <summary>
    /// First combo entry; selecting it is ignored, so the toolbar stays open and nothing changes.
    /// </summary>
    private readonly string selectToAddText;
    [DllImport("user32.dll", EntryPoint = "SetFocus")]
    internal static extern nint SetFocus(nint hWnd);
    public MiniToolbarController(Inventor.Application invApp)
    {
        inventorApp = invApp;
        selectToAddText = "-- Select to Add --";
    }
    /// <summary>
    /// Takes the selected occurrences, stores the reference points of the first one and shows the
    /// mini toolbar: its model states after the placeholder entry, and the three alignment check
    /// boxes. Without a selected occurrence nothing is shown.
    /// </summary>
    public void ShowForSelection()
    {
        occurrences.Clear();
        // Only component occurrences are kept; other selected objects are skipped.
        foreach (object selected in ((Inventor.Document)inventorApp.ActiveDocument).SelectSet)
        {
            if (selected is Inventor.ComponentOccurrence occurrence)
            {
                occurrences.Add(occurrence);
            }
        }
        if (occurrences.Count == 0)
        {
            return;
        }
        referenceOccurrence = occurrences[0];
        GetReferencePoints(out startPoint, out originPoint, out endPoint);
        // The combo lists the first occurrence's model states, and any definition that is not an
        // assembly is read as a part.
        Inventor.ModelStates modelStates = referenceOccurrence.DefinitionDocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject
            ? (referenceOccurrence.Definition as Inventor.AssemblyComponentDefinition).ModelStates
            : (referenceOccurrence.Definition as Inventor.PartComponentDefinition).ModelStates;
        miniToolbar = inventorApp.CommandManager.CreateMiniToolbar();
        modelStateComboBox = miniToolbar.Controls.AddComboBox("ModelState");
        modelStateComboBox.AddItem(selectToAddText);
        foreach (Inventor.ModelState modelState in modelStates)
        {
            modelStateComboBox.AddItem(modelState.Name);
        }
        startCheckBox = miniToolbar.Controls.AddCheckBox("Start", "Start", "Start");
        originCheckBox = miniToolbar.Controls.AddCheckBox("Origin", "Origin", "Origin");
        endCheckBox = miniToolbar.Controls.AddCheckBox("End", "End", "End");
        modelStateComboBox.OnSelect += OnModelStateSelected;
        startCheckBox.OnChange += OnStartCheckBoxChanged;
        originCheckBox.OnChange += OnOriginCheckBoxChanged;
        endCheckBox.OnChange += OnEndCheckBoxChanged;
        miniToolbar.OnCancel += CloseToolbar;
        miniToolbar.Visible = true;
    }
    /// <summary>
    /// Measures the reference occurrence in assembly space. p1 and p2 are the centres of the two
    /// end faces of its oriented minimum box along the longest edge, and pOr is its first work
    /// point mapped through a proxy. pOr stays at (0,0,0) when the definition is neither a part nor
    /// an assembly or when no proxy results.
    /// </summary>
    private void GetReferencePoints(out Inventor.Point p1, out Inventor.Point pOr, out Inventor.Point p2)
    {
        Inventor.OrientedBox box = default(Inventor.OrientedBox);
        List<Inventor.Vector> directions = default(List<Inventor.Vector>);
        Inventor.WorkPoint workPoint = default(Inventor.WorkPoint);
        Inventor.TransientGeometry transientGeometry = inventorApp.TransientGeometry;
        box = referenceOccurrence.OrientedMinimumRangeBox;
        directions = new List<Inventor.Vector>();
        directions.Add(box.DirectionOne);
        directions.Add(box.DirectionTwo);
        directions.Add(box.DirectionThree);
        // Puts the longest edge vector first, so directions[0] is the length axis and the other
        // two span the end face.
        directions = (from dir in directions
             orderby dir.Length descending
             select dir).ToList();
        p1 = transientGeometry.CreatePoint(0.0, 0.0, 0.0);
        pOr = transientGeometry.CreatePoint(0.0, 0.0, 0.0);
        p2 = transientGeometry.CreatePoint(0.0, 0.0, 0.0);
        // The corner plus half of both short edges gives the end-face centre. Example: corner
        // (0,0,0) and edges (10,0,0), (0,4,0), (0,0,2) give p1 (0,2,1), and after the shift along
        // the long edge, p2 (10,2,1).
        p1.X = (directions[1].X + directions[2].X) / 2.0 + box.CornerPoint.X;
        p1.Y = (directions[1].Y + directions[2].Y) / 2.0 + box.CornerPoint.Y;
        p1.Z = (directions[1].Z + directions[2].Z) / 2.0 + box.CornerPoint.Z;
        p2 = p1.Copy();
        p2.TranslateBy(directions[0]);
        switch (referenceOccurrence.DefinitionDocumentType)
        {
            case Inventor.DocumentTypeEnum.kPartDocumentObject:
                // WorkPoints is one-based, so index 1 is the definition's first work point.
                workPoint = ((referenceOccurrence.Definition as Inventor.PartComponentDefinition).WorkPoints[1]);
                break;
            case Inventor.DocumentTypeEnum.kAssemblyDocumentObject:
                workPoint = ((referenceOccurrence.Definition as Inventor.AssemblyComponentDefinition).WorkPoints[1]);
                break;
            default:
                return;
        }
        // The proxy puts the definition's work point into assembly coordinates, which match the
        // box points.
        referenceOccurrence.CreateGeometryProxy(workPoint, out object vp);
        Inventor.WorkPointProxy workPointProxy = vp as Inventor.WorkPointProxy;
        if (workPointProxy != null)
        {
            pOr = workPointProxy.Point;
        }
    }
    private void OnStartCheckBoxChanged()
    {
        // Checking one box clears the other two; unchecking it leaves all three clear, which
        // OnModelStateSelected treats as origin.
        if (startCheckBox.Checked)
        {
            originCheckBox.Checked = false;
            endCheckBox.Checked = false;
        }
    }
    private void OnOriginCheckBoxChanged()
    {
        if (originCheckBox.Checked)
        {
            startCheckBox.Checked = false;
            endCheckBox.Checked = false;
        }
    }
    private void OnEndCheckBoxChanged()
    {
        if (endCheckBox.Checked)
        {
            startCheckBox.Checked = false;
            originCheckBox.Checked = false;
        }
    }
    private void CloseToolbar()
    {
        // Cancelling removes the toolbar without touching the occurrences.
        graphicsLibrary?.DeleteGraphicNodes(true);
        miniToolbar.Delete();
    }
    private void OnModelStateSelected(Inventor.MiniToolbarListItem ListItem)
    {
        bool flag = default(bool);
        Inventor.Matrix matrix = default(Inventor.Matrix);
        if (ListItem.Text == selectToAddText)
        {
            return;
        }
        // All changes below sit in one transaction, so they undo as one step and are rolled back
        // on failure.
        Inventor.Transaction transaction = inventorApp.TransactionManager.StartTransaction(inventorApp.ActiveDocument, StringTable.hvk(47772));
        try
        {
            Inventor.Vector vector = null;
            flag = false;
            // Alignment is computed only for a single selected occurrence that is grounded;
            // otherwise vector stays null and the occurrences only switch model state.
            if (occurrences.Count == 1)
            {
                occurrences[0].ActiveModelState = ListItem.Text;
                ((Inventor.Document)inventorApp.ActiveDocument).Update();
                // The document has just been updated, so the points measured next reflect the new
                // model state's geometry.
                flag = referenceOccurrence.Grounded;
                if (flag)
                {
                    GetReferencePoints(out Inventor.Point p, out Inventor.Point pOr, out Inventor.Point p2);
                    if (startCheckBox.Checked)
                    {
                        // Each vector runs from the newly measured point to the one saved before
                        // the change, so adding it to the translation moves the point back.
                        // Example: a start point saved at (0,2,1) that now sits at (0,2,3) gives
                        // (0,0,-2).
                        vector = p.VectorTo(startPoint);
                    }
                    else if (endCheckBox.Checked)
                    {
                        vector = p2.VectorTo(endPoint);
                    }
                    else
                    {
                        vector = pOr.VectorTo(originPoint);
                    }
                }
            }
            foreach (Inventor.ComponentOccurrence item in occurrences)
            {
                // Skipped when the state already matches, as for the single occurrence set above.
                if (item.ActiveModelState != ListItem.Text)
                {
                    item.ActiveModelState = ListItem.Text;
                }
                if (vector != null)
                {
                    Inventor.Vector vector2 = item.Transformation.Translation.Copy();
                    vector2.AddVector(vector);
                    matrix = item.Transformation;
                    matrix.SetTranslation(vector2, false);
                    // Grounding is lifted before the transform is set and is restored at the end
                    // of the loop.
                    item.Grounded = false;
                    item.SetTransformWithoutConstraints(matrix);
                }
                // Every occurrence ends with Grounded equal to flag. With several occurrences
                // selected, or with a single ungrounded one, all of them end ungrounded.
                item.Grounded = flag;
            }
            // On success the toolbar and graphics are removed and the view is refreshed before the
            // transaction is committed.
            miniToolbar.Delete();
            graphicsLibrary?.DeleteGraphicNodes(true);
            ((Inventor.Document)inventorApp.ActiveDocument).Update();
            transaction.End();
        }
        catch
        {
            // Abort rolls back the model state and position changes, and the toolbar is still
            // removed after a failed selection.
            transaction.Abort();
            miniToolbar.Delete();
            graphicsLibrary?.DeleteGraphicNodes(true);
            ((Inventor.Document)inventorApp.ActiveDocument).Update();
        }
    }
}
