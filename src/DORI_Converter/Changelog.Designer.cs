namespace DORI_Converter
{
    partial class Changelog
    {
        private System.Windows.Forms.TextBox textBox_Note;
        private System.Windows.Forms.Button button_Chiudi;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox_Note = new System.Windows.Forms.TextBox();
            this.button_Chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_Note
            // 
            this.textBox_Note.Location = new System.Drawing.Point(12, 12);
            this.textBox_Note.Multiline = true;
            this.textBox_Note.Name = "textBox_Note";
            this.textBox_Note.ReadOnly = true;
            this.textBox_Note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Note.Size = new System.Drawing.Size(420, 220);
            this.textBox_Note.TabIndex = 0;
            this.textBox_Note.Text = "Note di rilascio - versione 2.0\r\n\r\n" +
                "- Nuova interfaccia con selezione per oggetto, per singolo punto e per tutti gli oggetti (SP, ZD, P, T)\r\n" +
                "- Caricamento del file DXF anche trascinandolo sul pulsante \"carica DXF\"\r\n" +
                "- Supporto delle polilinee e delle polilinee leggere sui layer SP, OR, OE, PD e ZD\r\n" +
                "- Generazione di un nuovo schema del rilievo e aggiornamento del DXF caricato\r\n" +
                "- Impostazioni dello schema: testi, layer, colori e versione DXF\r\n" +
                "- Apertura del file delle coordinate al termine dell'esportazione";
            // 
            // button_Chiudi
            // 
            this.button_Chiudi.Location = new System.Drawing.Point(332, 240);
            this.button_Chiudi.Name = "button_Chiudi";
            this.button_Chiudi.Size = new System.Drawing.Size(100, 27);
            this.button_Chiudi.TabIndex = 1;
            this.button_Chiudi.Text = "chiudi";
            this.button_Chiudi.Click += new System.EventHandler(this.button_Chiudi_Click);
            // 
            // Changelog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 279);
            this.Controls.Add(this.textBox_Note);
            this.Controls.Add(this.button_Chiudi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Changelog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Note di rilascio";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
