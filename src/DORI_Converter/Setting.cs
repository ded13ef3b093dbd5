/*
 * Shows and edits the settings the survey schema is drawn with: text height and offsets, layer
 * names and colours, outline colours and DXF version. Nothing is kept until "salva" is pressed.
 */
using System;
using System.Windows.Forms;
using DORI_Converter.Properties;

namespace DORI_Converter
{
    /// <summary>
    /// Form for the schema settings.
    /// </summary>
    public partial class Setting : Form
    {
        public Setting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies every stored value into its control, so the form opens with what was last saved;
        /// nothing flows back until button_Salva_Click copies the controls into Settings.Default.
        /// </summary>
        private void Setting_Load(object sender, EventArgs e)
        {
            // The text sizes are stored as floats and cast to decimal for the NumericUpDown
            // controls. A stored value outside a control's Minimum to Maximum range makes setting
            // Value throw.
            numericUpDown_Dim.Value = (decimal)Settings.Default.dimTestiTesti;
            numericUpDown_OffsetX.Value = (decimal)Settings.Default.offsetXTestiTesti;
            numericUpDown_OffsetY.Value = (decimal)Settings.Default.offsetYTestiTesti;
            textBox_LayerPunti.Text = Settings.Default.nomeLayerPunti;
            textBox_LayerTesti.Text = Settings.Default.nomeLayerTesti;
            button_ColorePunti.BackColor = Settings.Default.colorLayerPunti;
            button_ColoreTesti.BackColor = Settings.Default.colorLayerTesti;
            button_ColoreSP.BackColor = Settings.Default.colorSP;
            button_ColoreOR.BackColor = Settings.Default.colorOR;
            button_ColoreOE.BackColor = Settings.Default.colorOE;
            button_ColorePD.BackColor = Settings.Default.colorPD;
            button_ColoreZD.BackColor = Settings.Default.colorZD;
            // The combo's position is what is stored, not its text, so DXFVersion depends on the
            // order of the combo's items. An index past the last item makes this setter throw.
            comboBox_Versione.SelectedIndex = Settings.Default.DXFVersion;
        }

        /// <summary>
        /// Shared by the colour buttons. The clicked button's back colour is the dialog's starting
        /// colour and also holds the choice until saving. A sender that isn't a Button fails the
        /// cast.
        /// </summary>
        private void button_Colore_Click(object sender, EventArgs e)
        {
            Button pulsante = (Button)sender;
            colorDialog.Color = pulsante.BackColor;
            // Cancelling the dialog leaves the button's colour unchanged.
            if (colorDialog.ShowDialog() == DialogResult.OK) pulsante.BackColor = colorDialog.Color;
        }

        private void button_Salva_Click(object sender, EventArgs e)
        {
            Settings.Default.dimTestiTesti = (float)numericUpDown_Dim.Value;
            Settings.Default.offsetXTestiTesti = (float)numericUpDown_OffsetX.Value;
            Settings.Default.offsetYTestiTesti = (float)numericUpDown_OffsetY.Value;
            Settings.Default.nomeLayerPunti = textBox_LayerPunti.Text;
            Settings.Default.nomeLayerTesti = textBox_LayerTesti.Text;
            Settings.Default.colorLayerPunti = button_ColorePunti.BackColor;
            Settings.Default.colorLayerTesti = button_ColoreTesti.BackColor;
            Settings.Default.colorSP = button_ColoreSP.BackColor;
            Settings.Default.colorOR = button_ColoreOR.BackColor;
            Settings.Default.colorOE = button_ColoreOE.BackColor;
            Settings.Default.colorPD = button_ColorePD.BackColor;
            Settings.Default.colorZD = button_ColoreZD.BackColor;
            // This is -1 when nothing is selected.
            Settings.Default.DXFVersion = comboBox_Versione.SelectedIndex;
            Settings.Default.Save();
            // The form closes only after Save returns, so if Save throws the form stays open with
            // the edits.
            Close();
        }
    }
}
