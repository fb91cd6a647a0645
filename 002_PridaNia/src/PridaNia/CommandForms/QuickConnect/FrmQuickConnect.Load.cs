using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace PridaNia.CommandForms.QuickConnect
{
    public partial class FrmQuickConnect
    {
        /// <summary>
        /// Hooks the selection, constraint and command events of the active assembly, takes the
        /// work-feature filter names saved by EditWorkFeatures, starts the hover timer and loads
        /// the two occurrences (or the constraint passed in) into the trees.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            assemblyDocument = (Inventor.AssemblyDocument)inventorApp.ActiveDocument;
            documentEvents = ((Inventor.Document)assemblyDocument).DocumentEvents;
            documentEvents.OnChangeSelectSet += HandleSelectionChanged;
            assemblyEvents = inventorApp.AssemblyEvents;
            assemblyEvents.OnNewRelationship += OnDocumentChanged;
            assemblyEvents.OnRelationshipChange += OnDocumentChanged;
            userInputEvents = inventorApp.CommandManager.UserInputEvents;
            userInputEvents.OnActivateCommand += OnCommandExecuted;
            userInputEvents.OnTerminateCommand += ClearCommandName;
            lastCommandName = string.Empty;

            string filterFile = Path.GetDirectoryName(new Uri(Assembly.GetAssembly(typeof(FrmEditUserWorkFeature)).Location).LocalPath) + @"\ExcelFilterConfigTmp.txt";
            if (File.Exists(filterFile))
                cancelButton.Tag = File.ReadAllLines(filterFile, System.Text.Encoding.Default);

            InitializeHighlights();
            refreshTimer.Interval = 200;
            refreshTimer.Tick += HighlightHoveredNode;
            refreshTimer.Enabled = true;

            LoadSelection();
        }

        /// <summary>
        /// Stops the timer, unhooks every event hooked on load and clears the highlights.
        /// </summary>
        private void QuickConnect_FormClosing(object sender, FormClosingEventArgs e)
        {
            refreshTimer.Enabled = false;
            refreshTimer.Tick -= HighlightHoveredNode;
            if (documentEvents != null)
                documentEvents.OnChangeSelectSet -= HandleSelectionChanged;
            if (assemblyEvents != null)
            {
                assemblyEvents.OnNewRelationship -= OnDocumentChanged;
                assemblyEvents.OnRelationshipChange -= OnDocumentChanged;
            }
            if (userInputEvents != null)
            {
                userInputEvents.OnActivateCommand -= OnCommandExecuted;
                userInputEvents.OnTerminateCommand -= ClearCommandName;
            }
            highlightSetLeft?.Clear();
            highlightSetRight?.Clear();
            highlightSetLeftRoot?.Clear();
            highlightSetFour?.Clear();
        }
    }
}
