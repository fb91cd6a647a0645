using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommonTools.CustomControls
{
    /// <summary>
    /// Base of the pages of the configuration dialog (FrmKonfig). The dialog fills a page with
    /// Configuration.Import, then gives it a ChangeManager, reads ErrorText when the page is
    /// validated and opens HelpLink on F1; Configuration.WriteToTable stores the page by the
    /// names of its controls.
    /// </summary>
    public class ConfigurationBaseControl : UserControl
    {
        /// <summary>Raised once the page has loaded.</summary>
        public event EventHandler Loaded;

        /// <summary>Raised with the page (sender) that was added to this page's controls.</summary>
        public event EventHandler UserControlAdded;

        /// <summary>Raised with the page (sender) that was removed from this page's controls.</summary>
        public event EventHandler UserControlRemoved;

        [Browsable(false)]
        public FendaDor.ChangeManager ChangeManager { get; set; }

        public string HelpLink { get; set; }

        /// <summary>Messages of the last validation; empty when the page is valid.</summary>
        public string ErrorText { get; set; }

        public bool Error { get; set; }

        public string UserControlName { get; set; }

        /// <summary>The section of the program-wide settings in the configuration table.</summary>
        public string ApplicationName { get; set; } = "MelnoTec";

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ConfigurationBaseControl)
                UserControlAdded?.Invoke(e.Control, EventArgs.Empty);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control is ConfigurationBaseControl)
                UserControlRemoved?.Invoke(e.Control, EventArgs.Empty);
        }
    }
}
