/*
 * Shows the information window, filling in the deployed version when there is one and opening the
 * mail client or browser from its two links.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DORI_Converter
{
    /// <summary>
    /// Form for displaying information about the application.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event handler for loading the About form.
        /// Sets the version label text to the current network deployed version of the application.
        /// </summary>
        private void About_Load(object sender, EventArgs e)
        {
            // Outside a network deployment the label keeps the designer's placeholder text;
            // CurrentDeployment is read only inside this check.
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                label_versione.Text = "ver." + System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            }
        }

        /// <summary>
        /// Event handler for clicking the Link
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start passes the mailto URI to the shell, which opens the default mail
            // client with the address filled in.
            Process.Start("mailto:info@studiorilievi.example");
        }
        /// <summary>
        /// Event handler for clicking the Link2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The shell opens the address in the default browser.
            Process.Start("https://www.studiorilievi.example");
        }
    }
}
