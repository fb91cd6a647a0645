using System;
using Inventor;

namespace CommonTools
{
    /// <summary>
    /// Folders of the model browser of the active assembly. Folder paths are names separated by
    /// '\', e.g. "Kaufteile\Schrauben", counted from the top node (or from a given folder).
    /// </summary>
    public class BrowserFolderTools
    {
        private readonly Application app;

        public BrowserFolderTools(Application app)
        {
            this.app = app;
        }

        private Document Dokument => (Document)app.ActiveDocument;

        private BrowserPane Pane => Dokument.BrowserPanes.ActivePane;

        private static BrowserFolder Unterordner(BrowserNode knoten, string name)
        {
            foreach (BrowserFolder ordner in knoten.BrowserFolders)
                if (ordner.Name == name) return ordner;
            return null;
        }

        /// <summary>
        /// Creates the folders of the path that do not exist yet, below parentFolder or the top
        /// node, and files the occurrences selected in the document into the last one.
        /// </summary>
        public BrowserFolder ManageBrowserFolder(string pfad, BrowserFolder parentFolder = null)
        {
            ObjectCollection knoten = app.TransientObjects.CreateObjectCollection();
            foreach (object auswahl in Dokument.SelectSet)
                if (auswahl is ComponentOccurrence occ) knoten.Add(Pane.GetBrowserNodeFromObject(occ));

            BrowserFolder ordner = parentFolder;
            string[] namen = pfad.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < namen.Length; i++)
            {
                BrowserNode oben = ordner == null ? Pane.TopNode : ordner.BrowserNode;
                BrowserFolder vorhanden = Unterordner(oben, namen[i]);
                if (vorhanden == null)
                {
                    bool letzter = i == namen.Length - 1;
                    vorhanden = Pane.AddBrowserFolder(namen[i], letzter ? knoten : app.TransientObjects.CreateObjectCollection());
                    // A new folder is made at the top node; it is moved into its parent.
                    if (ordner != null) ordner.Add(vorhanden.BrowserNode);
                    if (letzter) return vorhanden;
                }
                ordner = vorhanden;
            }
            if (ordner != null)
                foreach (BrowserNode n in knoten) ordner.Add(n);
            return ordner;
        }

        /// <summary>Files the occurrences into the folder of the path, creating it if needed.</summary>
        public void AddToBrowserFolder(string pfad, ObjectCollection occurrences)
        {
            foreach (string einzelpfad in pfad.Split('\u001E'))
            {
                BrowserFolder ordner = FindFolderFromPath(einzelpfad);
                if (ordner == null)
                {
                    Dokument.SelectSet.Clear();
                    ordner = ManageBrowserFolder(einzelpfad);
                }
                foreach (object o in occurrences)
                    if (o is ComponentOccurrence occ) ordner.Add(GetBrowserNodeFromOccrurrence(occ));
            }
        }

        public BrowserNode GetBrowserNodeFromOccrurrence(ComponentOccurrence occ) => Pane.GetBrowserNodeFromObject(occ);

        /// <summary>True when the node lies directly in a browser folder, which is returned in folder.</summary>
        public bool ParentNodeIsFolder(BrowserNode node, ref BrowserFolder folder)
        {
            BrowserFolder gefunden = OrdnerMitKnoten(Pane.TopNode, node);
            if (gefunden == null) return false;
            folder = gefunden;
            return true;
        }

        private static BrowserFolder OrdnerMitKnoten(BrowserNode oben, BrowserNode node)
        {
            foreach (BrowserFolder ordner in oben.BrowserFolders)
            {
                foreach (BrowserNode kind in ordner.BrowserNode.BrowserNodes)
                    if (kind.FullPath == node.FullPath) return ordner;
                BrowserFolder tiefer = OrdnerMitKnoten(ordner.BrowserNode, node);
                if (tiefer != null) return tiefer;
            }
            return null;
        }

        /// <summary>
        /// The folder that holds the last segment of a structure path "Top\A\B": here folder A.
        /// The first segment names the top node. Null when a folder of the path does not exist.
        /// </summary>
        public BrowserFolder FindParentFolderFromPath(string structure)
        {
            string[] namen = structure.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            return namen.Length < 3 ? null : FindFolderFromPath(string.Join("\\", namen, 1, namen.Length - 2));
        }

        private BrowserFolder FindFolderFromPath(string pfad)
        {
            BrowserFolder ordner = null;
            foreach (string name in pfad.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
            {
                ordner = Unterordner(ordner == null ? Pane.TopNode : ordner.BrowserNode, name);
                if (ordner == null) return null;
            }
            return ordner;
        }
    }
}
