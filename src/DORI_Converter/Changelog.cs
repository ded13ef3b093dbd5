/*
 * Shows the release notes of the current version.
 */
using System;
using System.Windows.Forms;

namespace DORI_Converter
{
    /// <summary>
    /// Form for displaying the release notes.
    /// </summary>
    public partial class Changelog : Form
    {
        public Changelog()
        {
            InitializeComponent();
        }

        private void button_Chiudi_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
