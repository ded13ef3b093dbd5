/*
 * Shows the hardware key of this machine, sends the activation request by e-mail and keeps the
 * activation code only when it belongs to the hardware key.
 */
using System;
using System.Windows.Forms;
using DORI_Converter.Properties;
using protection;

namespace DORI_Converter
{
    /// <summary>
    /// Form for activating the product.
    /// </summary>
    public partial class Activation : Form
    {
        public Activation()
        {
            InitializeComponent();
        }

        private void Activation_Load(object sender, EventArgs e)
        {
            textBox_HWkey.Text = Settings.Default.HWkey;
        }

        /// <summary>
        /// Sends the request to the licence address, with the name, the e-mail and the hardware key.
        /// </summary>
        private void button_Invia_Click(object sender, EventArgs e)
        {
            string corpo = $"Nome: {textBox_Nome.Text}\r\nE-mail: {textBox_Email.Text}\r\nChiave hardware: {Settings.Default.HWkey}";
            label_Esito.Text = Mail.sendMail("licenze@mailhost.example", textBox_Nome.Text, "Richiesta attivazione DORI Converter", corpo);
        }

        private void button_Attiva_Click(object sender, EventArgs e)
        {
            if (textBox_Codice.Text.Trim() != Protection.GetActivationCode(Settings.Default.HWkey))
            {
                MessageBox.Show("Il codice di attivazione inserito non è valido.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Settings.Default.ActivactionKey = textBox_Codice.Text.Trim();
            Settings.Default.Save();
            MessageBox.Show("Prodotto attivato correttamente.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
