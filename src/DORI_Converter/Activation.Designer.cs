namespace DORI_Converter
{
    partial class Activation
    {
        private System.Windows.Forms.Label label_HWkey;
        private System.Windows.Forms.TextBox textBox_HWkey;
        private System.Windows.Forms.Label label_Nome;
        private System.Windows.Forms.TextBox textBox_Nome;
        private System.Windows.Forms.Label label_Email;
        private System.Windows.Forms.TextBox textBox_Email;
        private System.Windows.Forms.Button button_Invia;
        private System.Windows.Forms.Label label_Esito;
        private System.Windows.Forms.Label label_Codice;
        private System.Windows.Forms.TextBox textBox_Codice;
        private System.Windows.Forms.Button button_Attiva;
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
            this.label_HWkey = new System.Windows.Forms.Label();
            this.textBox_HWkey = new System.Windows.Forms.TextBox();
            this.label_Nome = new System.Windows.Forms.Label();
            this.textBox_Nome = new System.Windows.Forms.TextBox();
            this.label_Email = new System.Windows.Forms.Label();
            this.textBox_Email = new System.Windows.Forms.TextBox();
            this.button_Invia = new System.Windows.Forms.Button();
            this.label_Esito = new System.Windows.Forms.Label();
            this.label_Codice = new System.Windows.Forms.Label();
            this.textBox_Codice = new System.Windows.Forms.TextBox();
            this.button_Attiva = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_HWkey
            // 
            this.label_HWkey.AutoSize = true;
            this.label_HWkey.Location = new System.Drawing.Point(12, 15);
            this.label_HWkey.Name = "label_HWkey";
            this.label_HWkey.Text = "Chiave hardware:";
            // 
            // textBox_HWkey
            // 
            this.textBox_HWkey.Location = new System.Drawing.Point(140, 12);
            this.textBox_HWkey.Name = "textBox_HWkey";
            this.textBox_HWkey.ReadOnly = true;
            this.textBox_HWkey.Size = new System.Drawing.Size(250, 23);
            this.textBox_HWkey.TabIndex = 0;
            // 
            // label_Nome
            // 
            this.label_Nome.AutoSize = true;
            this.label_Nome.Location = new System.Drawing.Point(12, 50);
            this.label_Nome.Name = "label_Nome";
            this.label_Nome.Text = "Nome:";
            // 
            // textBox_Nome
            // 
            this.textBox_Nome.Location = new System.Drawing.Point(140, 47);
            this.textBox_Nome.Name = "textBox_Nome";
            this.textBox_Nome.Size = new System.Drawing.Size(250, 23);
            this.textBox_Nome.TabIndex = 1;
            // 
            // label_Email
            // 
            this.label_Email.AutoSize = true;
            this.label_Email.Location = new System.Drawing.Point(12, 80);
            this.label_Email.Name = "label_Email";
            this.label_Email.Text = "E-mail:";
            // 
            // textBox_Email
            // 
            this.textBox_Email.Location = new System.Drawing.Point(140, 77);
            this.textBox_Email.Name = "textBox_Email";
            this.textBox_Email.Size = new System.Drawing.Size(250, 23);
            this.textBox_Email.TabIndex = 2;
            // 
            // button_Invia
            // 
            this.button_Invia.Location = new System.Drawing.Point(140, 107);
            this.button_Invia.Name = "button_Invia";
            this.button_Invia.Size = new System.Drawing.Size(250, 27);
            this.button_Invia.TabIndex = 3;
            this.button_Invia.Text = "invia richiesta di attivazione";
            this.button_Invia.Click += new System.EventHandler(this.button_Invia_Click);
            // 
            // label_Esito
            // 
            this.label_Esito.Location = new System.Drawing.Point(12, 140);
            this.label_Esito.Name = "label_Esito";
            this.label_Esito.Size = new System.Drawing.Size(378, 36);
            // 
            // label_Codice
            // 
            this.label_Codice.AutoSize = true;
            this.label_Codice.Location = new System.Drawing.Point(12, 185);
            this.label_Codice.Name = "label_Codice";
            this.label_Codice.Text = "Codice di attivazione:";
            // 
            // textBox_Codice
            // 
            this.textBox_Codice.Location = new System.Drawing.Point(140, 182);
            this.textBox_Codice.Name = "textBox_Codice";
            this.textBox_Codice.Size = new System.Drawing.Size(250, 23);
            this.textBox_Codice.TabIndex = 4;
            // 
            // button_Attiva
            // 
            this.button_Attiva.Location = new System.Drawing.Point(140, 212);
            this.button_Attiva.Name = "button_Attiva";
            this.button_Attiva.Size = new System.Drawing.Size(250, 27);
            this.button_Attiva.TabIndex = 5;
            this.button_Attiva.Text = "attiva";
            this.button_Attiva.Click += new System.EventHandler(this.button_Attiva_Click);
            // 
            // Activation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 252);
            this.Controls.Add(this.label_HWkey);
            this.Controls.Add(this.textBox_HWkey);
            this.Controls.Add(this.label_Nome);
            this.Controls.Add(this.textBox_Nome);
            this.Controls.Add(this.label_Email);
            this.Controls.Add(this.textBox_Email);
            this.Controls.Add(this.button_Invia);
            this.Controls.Add(this.label_Esito);
            this.Controls.Add(this.label_Codice);
            this.Controls.Add(this.textBox_Codice);
            this.Controls.Add(this.button_Attiva);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Activation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Attivazione";
            this.Load += new System.EventHandler(this.Activation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
