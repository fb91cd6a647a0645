using System.Threading;
using Inventor;

namespace CommonTools
{
    /// <summary>Interactive pick of model entities of one kind, through the host's interaction events.</summary>
    public class cSelect
    {
        /// <summary>What may be picked.</summary>
        public enum SelectionContextEnum
        {
            /// <summary>Faces of parts, seen in the assembly (face proxies).</summary>
            FaceProxy
        }

        /// <summary>True while DoSelection waits; setting it false from outside ends the pick.</summary>
        public bool bStillSelecting;

        /// <summary>
        /// Waits until the user picks (with einzeln one entity ends the pick) or cancels, and
        /// returns what was picked (empty when cancelled). The prompt shows in the status bar.
        /// The occurrence being edited in place (occ) needs nothing of its own: the host offers
        /// only its entities then.
        /// </summary>
        public ObjectsEnumerator DoSelection(SelectionContextEnum kontext, Application app, bool einzeln, string hinweis, ComponentOccurrence occ)
        {
            InteractionEvents ereignisse = app.CommandManager.CreateInteractionEvents();
            SelectEvents auswahl = ereignisse.SelectEvents;
            auswahl.AddSelectionFilter(SelectionFilterEnum.kAllEntitiesFilter);
            auswahl.SingleSelectEnabled = einzeln;
            ereignisse.StatusBarText = hinweis;
            auswahl.OnPreSelect += (ref object entity, out bool doHighlight, ref ObjectCollection more, SelectionDeviceEnum device, Point modelPosition, Point2d viewPosition, View view)
                => doHighlight = kontext != SelectionContextEnum.FaceProxy || entity is FaceProxy;
            auswahl.OnSelect += (ObjectsEnumerator gewählt, SelectionDeviceEnum device, Point modelPosition, Point2d viewPosition, View view) =>
            {
                if (einzeln) bStillSelecting = false;
            };
            ereignisse.OnTerminate += () => bStillSelecting = false;
            bStillSelecting = true;
            ereignisse.Start();
            while (bStillSelecting)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(10);
            }
            ObjectsEnumerator ergebnis = auswahl.SelectedEntities;
            ereignisse.Stop();
            return ergebnis;
        }
    }
}
