using System.Threading;
using Inventor;

namespace InventorTools
{
    /// <summary>
    /// Lets the user pick drawing dimensions in the host's window and reports where on the sheet
    /// the pick was made (a dimension set's member is chosen by that point).
    /// </summary>
    public class cSelectDim
    {
        private Inventor.Application oApp;
        private InteractionEvents oInteractionEvents;
        private SelectEvents oSelectEvents;
        private bool bSingleSelect;
        private Point2d oCursorPosition;

        /// <summary>
        /// True while a selection is running; setting it false (e.g. when the dialog closes) ends
        /// the selection, which then returns what was picked so far.
        /// </summary>
        public bool bStillSelecting;

        /// <summary>
        /// Runs a selection of drawing dimensions with the prompt in the status bar. With
        /// singleSelect it ends after the first pick, else when the user ends it (Esc or Enter).
        /// Returns the picked dimensions, none if the user cancelled; cursorPosition is the sheet
        /// point of the last pick, null without one.
        /// </summary>
        public ObjectsEnumerator DoSelection(Inventor.Application app, bool singleSelect, string prompt, out Point2d cursorPosition)
        {
            oApp = app;
            bSingleSelect = singleSelect;
            oCursorPosition = null;
            oInteractionEvents = app.CommandManager.CreateInteractionEvents();
            oInteractionEvents.StatusBarText = prompt;
            oSelectEvents = oInteractionEvents.SelectEvents;
            oSelectEvents.AddSelectionFilter(SelectionFilterEnum.kDrawingDimensionFilter);
            oSelectEvents.SingleSelectEnabled = singleSelect;
            oSelectEvents.OnSelect += OnSelect;
            oInteractionEvents.OnTerminate += OnTerminate;

            bStillSelecting = true;
            oInteractionEvents.Start();
            while (bStillSelecting)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(10);
            }

            ObjectsEnumerator selected = oSelectEvents.SelectedEntities;
            oSelectEvents.OnSelect -= OnSelect;
            oInteractionEvents.OnTerminate -= OnTerminate;
            oInteractionEvents.Stop();
            cursorPosition = oCursorPosition;
            return selected;
        }

        private void OnSelect(ObjectsEnumerator JustSelectedEntities, SelectionDeviceEnum SelectionDevice, Inventor.Point ModelPosition, Point2d ViewPosition, Inventor.View View)
        {
            // On a drawing the model position is the point on the sheet.
            oCursorPosition = oApp.TransientGeometry.CreatePoint2d(ModelPosition.X, ModelPosition.Y);
            if (bSingleSelect)
            {
                bStillSelecting = false;
            }
        }

        private void OnTerminate()
        {
            bStillSelecting = false;
        }
    }
}
