namespace DORI_Converter
{
    partial class About
    {
        private System.Windows.Forms.Label label_program_name;
        private System.Windows.Forms.Label label_versione;
        private System.Windows.Forms.Label label_owner;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.LinkLabel linkLabel;
        private System.Windows.Forms.LinkLabel linkLabel2;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.label_program_name = new System.Windows.Forms.Label();
            this.label_versione = new System.Windows.Forms.Label();
            this.label_owner = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // label_program_name
            // 
            this.label_program_name.AutoSize = true;
            this.label_program_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_program_name.Location = new System.Drawing.Point(134, 13);
            this.label_program_name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_program_name.Name = "label_program_name";
            this.label_program_name.Size = new System.Drawing.Size(137, 20);
            this.label_program_name.TabIndex = 0;
            this.label_program_name.Text = "DORI Converter";
            // 
            // label_versione
            // 
            this.label_versione.AutoSize = true;
            this.label_versione.Location = new System.Drawing.Point(290, 17);
            this.label_versione.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_versione.Name = "label_versione";
            this.label_versione.Size = new System.Drawing.Size(70, 15);
            this.label_versione.TabIndex = 1;
            this.label_versione.Text = "ver. DEBUG";
            // 
            // label_owner
            // 
            this.label_owner.AutoSize = true;
            this.label_owner.Location = new System.Drawing.Point(135, 52);
            this.label_owner.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_owner.Name = "label_owner";
            this.label_owner.Size = new System.Drawing.Size(211, 45);
            this.label_owner.TabIndex = 2;
            this.label_owner.Text = "Creato da Studio Rilievi\r\nvia Esempio, n.1\r\n00000 Località (XX)";
            // 
            // pictureBox
            // 
            this.pictureBox.Image = global::DORI_Converter.Properties.Resources.iconav21;
            this.pictureBox.Location = new System.Drawing.Point(10, 8);
            this.pictureBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(117, 115);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox.TabIndex = 3;
            this.pictureBox.TabStop = false;
            // 
            // linkLabel
            // 
            this.linkLabel.AutoSize = true;
            this.linkLabel.Location = new System.Drawing.Point(135, 108);
            this.linkLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(177, 15);
            this.linkLabel.TabIndex = 4;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = "info@studiorilievi.example";
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(135, 130);
            this.linkLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(148, 15);
            this.linkLabel2.TabIndex = 4;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "www.studiorilievi.example";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 163);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.label_owner);
            this.Controls.Add(this.label_versione);
            this.Controls.Add(this.label_program_name);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informazioni";
            this.Load += new System.EventHandler(this.About_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
