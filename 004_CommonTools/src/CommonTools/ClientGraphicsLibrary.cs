using System.Collections.Generic;
using Inventor;

namespace CommonTools
{
    /// <summary>
    /// Transient graphics of a tool in the active document (with imBearbeitungsdokument, in the
    /// document being edited): one client-graphics set per client id, one node per highlight.
    /// </summary>
    public class ClientGraphicsLibrary
    {
        private readonly Application app;
        private int nächsteId = 1;

        /// <summary>The tool's graphics set; its nodes are the highlights shown.</summary>
        public ClientGraphics clientGraphics;

        /// <summary>Colour of new highlights.</summary>
        public Color HighlightColor { get; set; }

        public ClientGraphicsLibrary(Application app, string clientId, bool imBearbeitungsdokument)
        {
            this.app = app;
            object doc = imBearbeitungsdokument ? app.ActiveEditDocument : app.ActiveDocument;
            ClientGraphicsCollection sätze = doc is PartDocument part
                ? part.ComponentDefinition.ClientGraphicsCollection
                : ((AssemblyDocument)doc).ComponentDefinition.ClientGraphicsCollection;
            foreach (ClientGraphics satz in sätze)
                if (satz.ClientId == clientId) clientGraphics = satz;
            clientGraphics ??= sätze.Add(clientId);
        }

        private GraphicsNode NeuerKnoten(string name)
        {
            GraphicsNode knoten = clientGraphics.AddNode(nächsteId++);
            if (name != null) knoten.DisplayName = name;
            return knoten;
        }

        /// <summary>Removes all highlights; with ansichtAktualisieren the view is redrawn.</summary>
        public void DeleteGraphicNodes(bool ansichtAktualisieren)
        {
            var knoten = new List<GraphicsNode>();
            foreach (GraphicsNode k in clientGraphics) knoten.Add(k);
            foreach (GraphicsNode k in knoten) k.Delete();
            if (ansichtAktualisieren) app.ActiveView.Update();
        }

        /// <summary>Shows the bodies of the occurrence in the highlight colour.</summary>
        public void HighlightComponent(ComponentOccurrence occ)
        {
            GraphicsNode knoten = NeuerKnoten(occ.Name);
            foreach (SurfaceBody body in occ.SurfaceBodies) knoten.AddSurfaceGraphics(body).Color = HighlightColor;
            app.ActiveView.Update();
        }

        /// <summary>Marks the edge where a component will be inserted, drawn in the highlight colour.</summary>
        public void ShowInsertSymbol(Edge kante)
        {
            GraphicsNode knoten = NeuerKnoten(null);
            knoten.AddCurveGraphics(kante.Geometry).Color = HighlightColor;
            app.ActiveView.Update();
        }

        /// <summary>
        /// Shows the body in farbe (null: the highlight colour), moved by transformation if one is
        /// given; the node carries the name, by which it can be found again.
        /// </summary>
        public void Colorize(SurfaceBody body, Color farbe, Matrix transformation, string name)
        {
            GraphicsNode knoten = NeuerKnoten(name);
            knoten.AddSurfaceGraphics(body).Color = farbe ?? HighlightColor;
            if (transformation != null) knoten.Transformation = transformation;
        }
    }
}
