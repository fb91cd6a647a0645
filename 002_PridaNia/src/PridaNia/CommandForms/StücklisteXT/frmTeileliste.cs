/*
 * Builds a Syncfusion form for adding or changing a parts-list entry: the constructor stores the
 * Inventor application, runs the designer layout, then restyles the title bar in the same blue as
 * the form's section headings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using CommonTools;using Syncfusion.WinForms.Controls;


namespace PridaNia.CommandForms.StücklisteXT
{
    public partial class frmTeileliste : SfForm
    {
        #region Global

        private Inventor.Application? _currentInvApp;

        #endregion Global

        public frmTeileliste(Inventor.Application app)
        {
            _currentInvApp = app;
            InitializeComponent();

            var titleBar = Style.TitleBar;
            titleBar.Height = 51;
            titleBar.ForeColor = Color.FromArgb(8, 82, 161);
            titleBar.Font = new Font(titleBar.Font.FontFamily, 15.75F, FontStyle.Regular);
            titleBar.Padding = new Padding(0, 9, 0, 26);
            titleBar.CloseButtonSize = new Size(46, 32);
            titleBar.HelpButtonSize = new Size(46, 32);
            // This Padding replaces the earlier one, so the title bar ends up with 9 pixels on top
            // and none below.
            titleBar.Padding = new Padding(0, 9, 0, 0);
        }

        #region Eigene Liste

        private void TableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void labelBoxKuerzen_Click(object sender, EventArgs e)
        {
        }

        #endregion Eigene Liste
    }
}
