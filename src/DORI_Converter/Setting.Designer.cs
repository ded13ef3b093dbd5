namespace DORI_Converter
{
    partial class Setting
    {
        private System.Windows.Forms.Label label_Dim;
        private System.Windows.Forms.NumericUpDown numericUpDown_Dim;
        private System.Windows.Forms.Label label_OffsetX;
        private System.Windows.Forms.NumericUpDown numericUpDown_OffsetX;
        private System.Windows.Forms.Label label_OffsetY;
        private System.Windows.Forms.NumericUpDown numericUpDown_OffsetY;
        private System.Windows.Forms.Label label_LayerPunti;
        private System.Windows.Forms.TextBox textBox_LayerPunti;
        private System.Windows.Forms.Label label_LayerTesti;
        private System.Windows.Forms.TextBox textBox_LayerTesti;
        private System.Windows.Forms.Label label_ColoreSP;
        private System.Windows.Forms.Button button_ColoreSP;
        private System.Windows.Forms.Label label_ColoreOR;
        private System.Windows.Forms.Button button_ColoreOR;
        private System.Windows.Forms.Label label_ColoreOE;
        private System.Windows.Forms.Button button_ColoreOE;
        private System.Windows.Forms.Label label_ColorePD;
        private System.Windows.Forms.Button button_ColorePD;
        private System.Windows.Forms.Label label_ColoreZD;
        private System.Windows.Forms.Button button_ColoreZD;
        private System.Windows.Forms.Label label_Versione;
        private System.Windows.Forms.ComboBox comboBox_Versione;
        private System.Windows.Forms.Button button_ColorePunti;
        private System.Windows.Forms.Button button_ColoreTesti;
        private System.Windows.Forms.Button button_Salva;
        private System.Windows.Forms.ColorDialog colorDialog;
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
            this.label_Dim = new System.Windows.Forms.Label();
            this.numericUpDown_Dim = new System.Windows.Forms.NumericUpDown();
            this.label_OffsetX = new System.Windows.Forms.Label();
            this.numericUpDown_OffsetX = new System.Windows.Forms.NumericUpDown();
            this.label_OffsetY = new System.Windows.Forms.Label();
            this.numericUpDown_OffsetY = new System.Windows.Forms.NumericUpDown();
            this.label_LayerPunti = new System.Windows.Forms.Label();
            this.textBox_LayerPunti = new System.Windows.Forms.TextBox();
            this.label_LayerTesti = new System.Windows.Forms.Label();
            this.textBox_LayerTesti = new System.Windows.Forms.TextBox();
            this.label_ColoreSP = new System.Windows.Forms.Label();
            this.button_ColoreSP = new System.Windows.Forms.Button();
            this.label_ColoreOR = new System.Windows.Forms.Label();
            this.button_ColoreOR = new System.Windows.Forms.Button();
            this.label_ColoreOE = new System.Windows.Forms.Label();
            this.button_ColoreOE = new System.Windows.Forms.Button();
            this.label_ColorePD = new System.Windows.Forms.Label();
            this.button_ColorePD = new System.Windows.Forms.Button();
            this.label_ColoreZD = new System.Windows.Forms.Label();
            this.button_ColoreZD = new System.Windows.Forms.Button();
            this.label_Versione = new System.Windows.Forms.Label();
            this.comboBox_Versione = new System.Windows.Forms.ComboBox();
            this.button_ColorePunti = new System.Windows.Forms.Button();
            this.button_ColoreTesti = new System.Windows.Forms.Button();
            this.button_Salva = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // label_Dim
            // 
            this.label_Dim.AutoSize = true;
            this.label_Dim.Location = new System.Drawing.Point(12, 16);
            this.label_Dim.Name = "label_Dim";
            this.label_Dim.Text = "Altezza testi:";
            // 
            // numericUpDown_Dim
            // 
            this.numericUpDown_Dim.Location = new System.Drawing.Point(170, 12);
            this.numericUpDown_Dim.Name = "numericUpDown_Dim";
            this.numericUpDown_Dim.Size = new System.Drawing.Size(150, 25);
            this.numericUpDown_Dim.TabIndex = 0;
            this.numericUpDown_Dim.DecimalPlaces = 2;
            this.numericUpDown_Dim.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_Dim.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            // 
            // label_OffsetX
            // 
            this.label_OffsetX.AutoSize = true;
            this.label_OffsetX.Location = new System.Drawing.Point(12, 48);
            this.label_OffsetX.Name = "label_OffsetX";
            this.label_OffsetX.Text = "Spostamento X testi:";
            // 
            // numericUpDown_OffsetX
            // 
            this.numericUpDown_OffsetX.Location = new System.Drawing.Point(170, 44);
            this.numericUpDown_OffsetX.Name = "numericUpDown_OffsetX";
            this.numericUpDown_OffsetX.Size = new System.Drawing.Size(150, 25);
            this.numericUpDown_OffsetX.TabIndex = 1;
            this.numericUpDown_OffsetX.DecimalPlaces = 2;
            this.numericUpDown_OffsetX.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_OffsetX.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            // 
            // label_OffsetY
            // 
            this.label_OffsetY.AutoSize = true;
            this.label_OffsetY.Location = new System.Drawing.Point(12, 80);
            this.label_OffsetY.Name = "label_OffsetY";
            this.label_OffsetY.Text = "Spostamento Y testi:";
            // 
            // numericUpDown_OffsetY
            // 
            this.numericUpDown_OffsetY.Location = new System.Drawing.Point(170, 76);
            this.numericUpDown_OffsetY.Name = "numericUpDown_OffsetY";
            this.numericUpDown_OffsetY.Size = new System.Drawing.Size(150, 25);
            this.numericUpDown_OffsetY.TabIndex = 2;
            this.numericUpDown_OffsetY.DecimalPlaces = 2;
            this.numericUpDown_OffsetY.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_OffsetY.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            // 
            // label_LayerPunti
            // 
            this.label_LayerPunti.AutoSize = true;
            this.label_LayerPunti.Location = new System.Drawing.Point(12, 112);
            this.label_LayerPunti.Name = "label_LayerPunti";
            this.label_LayerPunti.Text = "Layer punti e colore:";
            // 
            // textBox_LayerPunti
            // 
            this.textBox_LayerPunti.Location = new System.Drawing.Point(170, 108);
            this.textBox_LayerPunti.Name = "textBox_LayerPunti";
            this.textBox_LayerPunti.Size = new System.Drawing.Size(150, 25);
            this.textBox_LayerPunti.TabIndex = 3;
            // 
            // label_LayerTesti
            // 
            this.label_LayerTesti.AutoSize = true;
            this.label_LayerTesti.Location = new System.Drawing.Point(12, 144);
            this.label_LayerTesti.Name = "label_LayerTesti";
            this.label_LayerTesti.Text = "Layer testi e colore:";
            // 
            // textBox_LayerTesti
            // 
            this.textBox_LayerTesti.Location = new System.Drawing.Point(170, 140);
            this.textBox_LayerTesti.Name = "textBox_LayerTesti";
            this.textBox_LayerTesti.Size = new System.Drawing.Size(150, 25);
            this.textBox_LayerTesti.TabIndex = 4;
            // 
            // label_ColoreSP
            // 
            this.label_ColoreSP.AutoSize = true;
            this.label_ColoreSP.Location = new System.Drawing.Point(12, 176);
            this.label_ColoreSP.Name = "label_ColoreSP";
            this.label_ColoreSP.Text = "Colore SP:";
            // 
            // button_ColoreSP
            // 
            this.button_ColoreSP.Location = new System.Drawing.Point(170, 172);
            this.button_ColoreSP.Name = "button_ColoreSP";
            this.button_ColoreSP.Size = new System.Drawing.Size(100, 25);
            this.button_ColoreSP.TabIndex = 5;
            this.button_ColoreSP.Click += new System.EventHandler(this.button_Colore_Click);
            // 
            // label_ColoreOR
            // 
            this.label_ColoreOR.AutoSize = true;
            this.label_ColoreOR.Location = new System.Drawing.Point(12, 208);
            this.label_ColoreOR.Name = "label_ColoreOR";
            this.label_ColoreOR.Text = "Colore OR:";
            // 
            // button_ColoreOR
            // 
            this.button_ColoreOR.Location = new System.Drawing.Point(170, 204);
            this.button_ColoreOR.Name = "button_ColoreOR";
            this.button_ColoreOR.Size = new System.Drawing.Size(100, 25);
            this.button_ColoreOR.TabIndex = 6;
            this.button_ColoreOR.Click += new System.EventHandler(this.button_Colore_Click);
            // 
            // label_ColoreOE
            // 
            this.label_ColoreOE.AutoSize = true;
            this.label_ColoreOE.Location = new System.Drawing.Point(12, 240);
            this.label_ColoreOE.Name = "label_ColoreOE";
            this.label_ColoreOE.Text = "Colore OE:";
            // 
            // button_ColoreOE
            // 
            this.button_ColoreOE.Location = new System.Drawing.Point(170, 236);
            this.button_ColoreOE.Name = "button_ColoreOE";
            this.button_ColoreOE.Size = new System.Drawing.Size(100, 25);
            this.button_ColoreOE.TabIndex = 7;
            this.button_ColoreOE.Click += new System.EventHandler(this.button_Colore_Click);
            // 
            // label_ColorePD
            // 
            this.label_ColorePD.AutoSize = true;
            this.label_ColorePD.Location = new System.Drawing.Point(12, 272);
            this.label_ColorePD.Name = "label_ColorePD";
            this.label_ColorePD.Text = "Colore PD:";
            // 
            // button_ColorePD
            // 
            this.button_ColorePD.Location = new System.Drawing.Point(170, 268);
            this.button_ColorePD.Name = "button_ColorePD";
            this.button_ColorePD.Size = new System.Drawing.Size(100, 25);
            this.button_ColorePD.TabIndex = 8;
            this.button_ColorePD.Click += new System.EventHandler(this.button_Colore_Click);
            // 
            // label_ColoreZD
            // 
            this.label_ColoreZD.AutoSize = true;
            this.label_ColoreZD.Location = new System.Drawing.Point(12, 304);
            this.label_ColoreZD.Name = "label_ColoreZD";
            this.label_ColoreZD.Text = "Colore ZD:";
            // 
            // button_ColoreZD
            // 
            this.button_ColoreZD.Location = new System.Drawing.Point(170, 300);
            this.button_ColoreZD.Name = "button_ColoreZD";
            this.button_ColoreZD.Size = new System.Drawing.Size(100, 25);
            this.button_ColoreZD.TabIndex = 9;
            this.button_ColoreZD.Click += new System.EventHandler(this.button_Colore_Click);
            // 
            // label_Versione
            // 
            this.label_Versione.AutoSize = true;
            this.label_Versione.Location = new System.Drawing.Point(12, 336);
            this.label_Versione.Name = "label_Versione";
            this.label_Versione.Text = "Versione DXF:";
            // 
            // comboBox_Versione
            // 
            this.comboBox_Versione.Location = new System.Drawing.Point(170, 332);
            this.comboBox_Versione.Name = "comboBox_Versione";
            this.comboBox_Versione.Size = new System.Drawing.Size(150, 25);
            this.comboBox_Versione.TabIndex = 10;
            this.comboBox_Versione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Versione.Items.AddRange(new object[] { "AutoCAD 2018", "AutoCAD 2013", "AutoCAD 2010", "AutoCAD 2007", "AutoCAD 2004", "AutoCAD 2000" });
            // 
            // button_ColorePunti
            // 
            this.button_ColorePunti.Location = new System.Drawing.Point(330, 108);
            this.button_ColorePunti.Name = "button_ColorePunti";
            this.button_ColorePunti.Size = new System.Drawing.Size(60, 25);
            this.button_ColorePunti.TabIndex = 11;
            this.button_ColorePunti.Click += new System.EventHandler(this.button_Colore_Click);
            // 
            // button_ColoreTesti
            // 
            this.button_ColoreTesti.Location = new System.Drawing.Point(330, 140);
            this.button_ColoreTesti.Name = "button_ColoreTesti";
            this.button_ColoreTesti.Size = new System.Drawing.Size(60, 25);
            this.button_ColoreTesti.TabIndex = 12;
            this.button_ColoreTesti.Click += new System.EventHandler(this.button_Colore_Click);
            // 
            // button_Salva
            // 
            this.button_Salva.Location = new System.Drawing.Point(290, 372);
            this.button_Salva.Name = "button_Salva";
            this.button_Salva.Size = new System.Drawing.Size(100, 27);
            this.button_Salva.TabIndex = 13;
            this.button_Salva.Text = "salva";
            this.button_Salva.Click += new System.EventHandler(this.button_Salva_Click);
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 411);
            this.Controls.Add(this.label_Dim);
            this.Controls.Add(this.numericUpDown_Dim);
            this.Controls.Add(this.label_OffsetX);
            this.Controls.Add(this.numericUpDown_OffsetX);
            this.Controls.Add(this.label_OffsetY);
            this.Controls.Add(this.numericUpDown_OffsetY);
            this.Controls.Add(this.label_LayerPunti);
            this.Controls.Add(this.textBox_LayerPunti);
            this.Controls.Add(this.label_LayerTesti);
            this.Controls.Add(this.textBox_LayerTesti);
            this.Controls.Add(this.label_ColoreSP);
            this.Controls.Add(this.button_ColoreSP);
            this.Controls.Add(this.label_ColoreOR);
            this.Controls.Add(this.button_ColoreOR);
            this.Controls.Add(this.label_ColoreOE);
            this.Controls.Add(this.button_ColoreOE);
            this.Controls.Add(this.label_ColorePD);
            this.Controls.Add(this.button_ColorePD);
            this.Controls.Add(this.label_ColoreZD);
            this.Controls.Add(this.button_ColoreZD);
            this.Controls.Add(this.label_Versione);
            this.Controls.Add(this.comboBox_Versione);
            this.Controls.Add(this.button_ColorePunti);
            this.Controls.Add(this.button_ColoreTesti);
            this.Controls.Add(this.button_Salva);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impostazioni";
            this.Load += new System.EventHandler(this.Setting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
