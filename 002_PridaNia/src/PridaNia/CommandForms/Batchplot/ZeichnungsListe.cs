using System.Collections.Generic;
using CommonTools.CustomControls.AdvancedDataGridView;

namespace BatchPlot
{
    /// <summary>
    /// The job list of one batch-plot run: the ticked drawings with their sheets and the run
    /// options taken from the form when the run is started.
    /// </summary>
    public class ZeichnungsListe
    {
        public bool Plotmarkierung;
        public bool Testlauf;
        public int AnzahlKopien = 1;
        public bool Sortieren;
        public List<ZeichnungKomplett> Zeichnungen = new List<ZeichnungKomplett>();
    }

    /// <summary>
    /// One drawing file of the job list; its grid row and the sheets to output.
    /// </summary>
    public class ZeichnungKomplett
    {
        public string Dateiname;
        public string Ausgabeformat;
        public TreeGridNode TreeGridNode;
        public List<ZeichnungsBlatt> ZeichnungsBlätter = new List<ZeichnungsBlatt>();
    }

    /// <summary>
    /// One sheet of a drawing: its 1-based number in the drawing, name, output format and grid row.
    /// </summary>
    public class ZeichnungsBlatt
    {
        public int Blattnummer;
        public string Blattname;
        public string Ausgabeformat;
        public TreeGridNode TreeGridNode;
    }
}
