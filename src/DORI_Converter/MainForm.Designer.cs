namespace DORI_Converter
{
    partial class MainForm
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.lista_output = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.checkBox_open_end = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_Version = new System.Windows.Forms.Label();
            this.button_CaricaDXFN = new System.Windows.Forms.Button();
            this.button_ExportN = new System.Windows.Forms.Button();
            this.button_GeneraSchemaN = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_ledCarica = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_AggiornaSchema = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_Multi2 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button_AllT = new System.Windows.Forms.Button();
            this.button_AllP = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button_AllZD = new System.Windows.Forms.Button();
            this.button_AllSP = new System.Windows.Forms.Button();
            this.button_Multi1 = new System.Windows.Forms.Button();
            this.button_Info = new System.Windows.Forms.Button();
            this.button_Changelog = new System.Windows.Forms.Button();
            this.button_Activate = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.l_descrizioneComando = new System.Windows.Forms.Label();
            this.button_Licenza = new System.Windows.Forms.Button();
            this.button_Manuale = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.button_OpenSID = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.button_EspandiN = new System.Windows.Forms.Button();
            this.button_ComprimiN = new System.Windows.Forms.Button();
            this.button_Exit = new System.Windows.Forms.Button();
            this.label_Elenco = new System.Windows.Forms.Label();
            this.button_Riduci = new System.Windows.Forms.Button();
            this.button_Setting = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "File DXF|*.dxf";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "File TXT|*.txt";
            // 
            // lista_output
            // 
            this.lista_output.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lista_output.ImageIndex = 0;
            this.lista_output.ImageList = this.imageList;
            this.lista_output.Location = new System.Drawing.Point(11, 313);
            this.lista_output.Name = "lista_output";
            this.lista_output.SelectedImageIndex = 0;
            this.lista_output.Size = new System.Drawing.Size(555, 415);
            this.lista_output.TabIndex = 5;
            this.lista_output.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.lista_output_AfterSelect);
            this.lista_output.Leave += new System.EventHandler(this.lista_output_Leave);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "icona_ko.ico");
            this.imageList.Images.SetKeyName(1, "icona_ok.ico");
            // 
            // checkBox_open_end
            // 
            this.checkBox_open_end.AutoSize = true;
            this.checkBox_open_end.Checked = true;
            this.checkBox_open_end.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_open_end.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_open_end.Location = new System.Drawing.Point(21, 368);
            this.checkBox_open_end.Name = "checkBox_open_end";
            this.checkBox_open_end.Size = new System.Drawing.Size(233, 19);
            this.checkBox_open_end.TabIndex = 14;
            this.checkBox_open_end.Text = "apri il file al termine dell'esportazione";
            this.toolTip1.SetToolTip(this.checkBox_open_end, "Consente di aprire il file delle coordinate una volta esportato");
            this.checkBox_open_end.UseVisualStyleBackColor = true;
            this.checkBox_open_end.CheckedChanged += new System.EventHandler(this.checkBox_open_end_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Roboto", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(110, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(280, 44);
            this.label1.TabIndex = 24;
            this.label1.Text = "DORI Converter";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::DORI_Converter.Properties.Resources.iconav2;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(11, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(93, 91);
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // label_Version
            // 
            this.label_Version.AutoSize = true;
            this.label_Version.Font = new System.Drawing.Font("Roboto", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Version.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label_Version.Location = new System.Drawing.Point(114, 55);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(111, 23);
            this.label_Version.TabIndex = 24;
            this.label_Version.Text = "versione 2.0";
            // 
            // button_CaricaDXFN
            // 
            this.button_CaricaDXFN.AllowDrop = true;
            this.button_CaricaDXFN.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_CaricaDXFN.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_CaricaDXFN.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.button_CaricaDXFN.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CaricaDXFN.ForeColor = System.Drawing.Color.Black;
            this.button_CaricaDXFN.Image = global::DORI_Converter.Properties.Resources.carica;
            this.button_CaricaDXFN.Location = new System.Drawing.Point(6, 26);
            this.button_CaricaDXFN.Name = "button_CaricaDXFN";
            this.button_CaricaDXFN.Size = new System.Drawing.Size(151, 92);
            this.button_CaricaDXFN.TabIndex = 1;
            this.button_CaricaDXFN.Text = "carica \r\nDXF";
            this.button_CaricaDXFN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button_CaricaDXFN, "Carica il file DXF del rilievo");
            this.button_CaricaDXFN.UseVisualStyleBackColor = false;
            this.button_CaricaDXFN.Click += new System.EventHandler(this.button_CaricaDXFN_Click);
            this.button_CaricaDXFN.DragDrop += new System.Windows.Forms.DragEventHandler(this.button_CaricaDXFN_DragDrop);
            this.button_CaricaDXFN.DragEnter += new System.Windows.Forms.DragEventHandler(this.button_CaricaDXFN_DragEnter);
            this.button_CaricaDXFN.DragLeave += new System.EventHandler(this.button_CaricaDXFN_DragLeave);
            // 
            // button_ExportN
            // 
            this.button_ExportN.Enabled = false;
            this.button_ExportN.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ExportN.ForeColor = System.Drawing.Color.Black;
            this.button_ExportN.Image = global::DORI_Converter.Properties.Resources.mondo1;
            this.button_ExportN.Location = new System.Drawing.Point(228, 26);
            this.button_ExportN.Name = "button_ExportN";
            this.button_ExportN.Size = new System.Drawing.Size(151, 110);
            this.button_ExportN.TabIndex = 4;
            this.button_ExportN.Text = "esporta\r\ncoordinate";
            this.button_ExportN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button_ExportN, "Esporta le coordinate in un file TXT importabile sul SID");
            this.button_ExportN.UseVisualStyleBackColor = true;
            this.button_ExportN.Click += new System.EventHandler(this.button_ExportN_Click);
            // 
            // button_GeneraSchemaN
            // 
            this.button_GeneraSchemaN.Enabled = false;
            this.button_GeneraSchemaN.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_GeneraSchemaN.ForeColor = System.Drawing.Color.Black;
            this.button_GeneraSchemaN.Image = global::DORI_Converter.Properties.Resources.nuovo_schema;
            this.button_GeneraSchemaN.Location = new System.Drawing.Point(6, 26);
            this.button_GeneraSchemaN.Name = "button_GeneraSchemaN";
            this.button_GeneraSchemaN.Size = new System.Drawing.Size(105, 110);
            this.button_GeneraSchemaN.TabIndex = 2;
            this.button_GeneraSchemaN.Text = "genera\r\nschema\r\n";
            this.button_GeneraSchemaN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button_GeneraSchemaN, "Genera un nuovo schema del rilievo");
            this.button_GeneraSchemaN.UseVisualStyleBackColor = true;
            this.button_GeneraSchemaN.Click += new System.EventHandler(this.button_GeneraSchemaN_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_ledCarica);
            this.groupBox1.Controls.Add(this.button_CaricaDXFN);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox1.Location = new System.Drawing.Point(11, 117);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(164, 147);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "INPUT";
            // 
            // button_ledCarica
            // 
            this.button_ledCarica.Enabled = false;
            this.button_ledCarica.Location = new System.Drawing.Point(6, 121);
            this.button_ledCarica.Name = "button_ledCarica";
            this.button_ledCarica.Size = new System.Drawing.Size(151, 15);
            this.button_ledCarica.TabIndex = 28;
            this.button_ledCarica.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_AggiornaSchema);
            this.groupBox2.Controls.Add(this.button_GeneraSchemaN);
            this.groupBox2.Controls.Add(this.button_ExportN);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox2.Location = new System.Drawing.Point(181, 117);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(385, 147);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "OUTPUT";
            // 
            // button_AggiornaSchema
            // 
            this.button_AggiornaSchema.Enabled = false;
            this.button_AggiornaSchema.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_AggiornaSchema.ForeColor = System.Drawing.Color.Black;
            this.button_AggiornaSchema.Image = global::DORI_Converter.Properties.Resources.aggiorna_schema;
            this.button_AggiornaSchema.Location = new System.Drawing.Point(117, 26);
            this.button_AggiornaSchema.Name = "button_AggiornaSchema";
            this.button_AggiornaSchema.Size = new System.Drawing.Size(105, 110);
            this.button_AggiornaSchema.TabIndex = 3;
            this.button_AggiornaSchema.Text = "aggiorna \r\nschema\r\n";
            this.button_AggiornaSchema.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.button_AggiornaSchema, "Aggiorna il tuo rilievo DXF aggiungendo la numerazione dei punti");
            this.button_AggiornaSchema.UseVisualStyleBackColor = true;
            this.button_AggiornaSchema.Click += new System.EventHandler(this.aggiornaSchema_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_Multi2);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.button_Multi1);
            this.groupBox3.Controls.Add(this.button_Info);
            this.groupBox3.Controls.Add(this.button_Changelog);
            this.groupBox3.Controls.Add(this.button_Activate);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.checkBox_open_end);
            this.groupBox3.Controls.Add(this.l_descrizioneComando);
            this.groupBox3.Controls.Add(this.button_Licenza);
            this.groupBox3.Controls.Add(this.button_Manuale);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.button_OpenSID);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox3.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox3.Location = new System.Drawing.Point(578, 117);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 611);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "STRUMENTI";
            // 
            // button_Multi2
            // 
            this.button_Multi2.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Multi2.ForeColor = System.Drawing.Color.Black;
            this.button_Multi2.Location = new System.Drawing.Point(155, 232);
            this.button_Multi2.Name = "button_Multi2";
            this.button_Multi2.Size = new System.Drawing.Size(128, 39);
            this.button_Multi2.TabIndex = 13;
            this.button_Multi2.Text = "--";
            this.button_Multi2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Multi2.UseVisualStyleBackColor = true;
            this.button_Multi2.Click += new System.EventHandler(this.button_Multi2_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button_AllT);
            this.groupBox5.Controls.Add(this.button_AllP);
            this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox5.Location = new System.Drawing.Point(11, 136);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(278, 64);
            this.groupBox5.TabIndex = 27;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Oggetti OE/PD (opere esistenti/pertinenze)";
            // 
            // button_AllT
            // 
            this.button_AllT.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_AllT.ForeColor = System.Drawing.Color.Black;
            this.button_AllT.Image = global::DORI_Converter.Properties.Resources.totale;
            this.button_AllT.Location = new System.Drawing.Point(144, 18);
            this.button_AllT.Name = "button_AllT";
            this.button_AllT.Size = new System.Drawing.Size(128, 39);
            this.button_AllT.TabIndex = 11;
            this.button_AllT.Text = "T";
            this.button_AllT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_AllT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.button_AllT, "Tutte le OE/PD sono richieste totalmente");
            this.button_AllT.UseVisualStyleBackColor = true;
            this.button_AllT.Click += new System.EventHandler(this.button_AllT_Click);
            // 
            // button_AllP
            // 
            this.button_AllP.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_AllP.ForeColor = System.Drawing.Color.Black;
            this.button_AllP.Image = global::DORI_Converter.Properties.Resources.parziale;
            this.button_AllP.Location = new System.Drawing.Point(10, 18);
            this.button_AllP.Name = "button_AllP";
            this.button_AllP.Size = new System.Drawing.Size(128, 39);
            this.button_AllP.TabIndex = 10;
            this.button_AllP.Text = "P";
            this.button_AllP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_AllP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.button_AllP, "Tutte le OE/PD sono richieste parzialmente");
            this.button_AllP.UseVisualStyleBackColor = true;
            this.button_AllP.Click += new System.EventHandler(this.button_AllP_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button_AllZD);
            this.groupBox4.Controls.Add(this.button_AllSP);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox4.Location = new System.Drawing.Point(11, 54);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(278, 74);
            this.groupBox4.TabIndex = 27;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Oggetti OR (opere da realizzare):";
            // 
            // button_AllZD
            // 
            this.button_AllZD.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_AllZD.ForeColor = System.Drawing.Color.Black;
            this.button_AllZD.Image = global::DORI_Converter.Properties.Resources.ZD;
            this.button_AllZD.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_AllZD.Location = new System.Drawing.Point(144, 25);
            this.button_AllZD.Name = "button_AllZD";
            this.button_AllZD.Size = new System.Drawing.Size(128, 39);
            this.button_AllZD.TabIndex = 9;
            this.button_AllZD.Text = "ZD";
            this.button_AllZD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.button_AllZD, "Fai in modo che tutti gli oggetti OR insistano su una ZD");
            this.button_AllZD.UseVisualStyleBackColor = true;
            this.button_AllZD.Click += new System.EventHandler(this.button_AllZD_Click);
            // 
            // button_AllSP
            // 
            this.button_AllSP.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_AllSP.ForeColor = System.Drawing.Color.Black;
            this.button_AllSP.Image = global::DORI_Converter.Properties.Resources.SP;
            this.button_AllSP.Location = new System.Drawing.Point(10, 25);
            this.button_AllSP.Name = "button_AllSP";
            this.button_AllSP.Size = new System.Drawing.Size(128, 39);
            this.button_AllSP.TabIndex = 8;
            this.button_AllSP.Text = "SP";
            this.button_AllSP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_AllSP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.button_AllSP, "Fai in modo che tutti gli oggetti OR insistano su un SP");
            this.button_AllSP.UseVisualStyleBackColor = true;
            this.button_AllSP.Click += new System.EventHandler(this.button_AllSP_Click);
            // 
            // button_Multi1
            // 
            this.button_Multi1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Multi1.ForeColor = System.Drawing.Color.Black;
            this.button_Multi1.Location = new System.Drawing.Point(21, 232);
            this.button_Multi1.Name = "button_Multi1";
            this.button_Multi1.Size = new System.Drawing.Size(128, 39);
            this.button_Multi1.TabIndex = 12;
            this.button_Multi1.Text = "--";
            this.button_Multi1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Multi1.UseVisualStyleBackColor = true;
            this.button_Multi1.Click += new System.EventHandler(this.button_Multi1_Click);
            // 
            // button_Info
            // 
            this.button_Info.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Info.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Info.ForeColor = System.Drawing.Color.Black;
            this.button_Info.Image = global::DORI_Converter.Properties.Resources.info;
            this.button_Info.Location = new System.Drawing.Point(151, 554);
            this.button_Info.Name = "button_Info";
            this.button_Info.Size = new System.Drawing.Size(130, 39);
            this.button_Info.TabIndex = 20;
            this.button_Info.Text = "info ";
            this.button_Info.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.button_Info, "Informazioni sul software");
            this.button_Info.UseVisualStyleBackColor = true;
            this.button_Info.Click += new System.EventHandler(this.button_Info_Click);
            // 
            // button_Changelog
            // 
            this.button_Changelog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Changelog.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Changelog.ForeColor = System.Drawing.Color.Black;
            this.button_Changelog.Image = global::DORI_Converter.Properties.Resources.note_rilascio;
            this.button_Changelog.Location = new System.Drawing.Point(19, 554);
            this.button_Changelog.Name = "button_Changelog";
            this.button_Changelog.Size = new System.Drawing.Size(130, 39);
            this.button_Changelog.TabIndex = 19;
            this.button_Changelog.Text = "patch notes";
            this.button_Changelog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.button_Changelog, "Visualizza le note di rilascio del software");
            this.button_Changelog.UseVisualStyleBackColor = true;
            this.button_Changelog.Click += new System.EventHandler(this.button_Changelog_Click);
            // 
            // button_Activate
            // 
            this.button_Activate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Activate.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Activate.ForeColor = System.Drawing.Color.Black;
            this.button_Activate.Image = global::DORI_Converter.Properties.Resources.attivazione;
            this.button_Activate.Location = new System.Drawing.Point(19, 464);
            this.button_Activate.Name = "button_Activate";
            this.button_Activate.Size = new System.Drawing.Size(262, 39);
            this.button_Activate.TabIndex = 16;
            this.button_Activate.Text = "attivazione";
            this.button_Activate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Activate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.button_Activate, "Procedi all'attivazione o alla visualizzazione della licenza");
            this.button_Activate.UseVisualStyleBackColor = true;
            this.button_Activate.Click += new System.EventHandler(this.button_Activate_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label3.Location = new System.Drawing.Point(16, 337);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 15);
            this.label3.TabIndex = 24;
            this.label3.Text = "OPZIONI";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label4.Location = new System.Drawing.Point(16, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 15);
            this.label4.TabIndex = 24;
            this.label4.Text = "DYNAMIC SELECTION";
            // 
            // l_descrizioneComando
            // 
            this.l_descrizioneComando.Font = new System.Drawing.Font("Roboto", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_descrizioneComando.Location = new System.Drawing.Point(18, 277);
            this.l_descrizioneComando.Name = "l_descrizioneComando";
            this.l_descrizioneComando.Size = new System.Drawing.Size(258, 58);
            this.l_descrizioneComando.TabIndex = 17;
            this.l_descrizioneComando.Text = "La selezione corrente non richiede una scelta";
            // 
            // button_Licenza
            // 
            this.button_Licenza.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Licenza.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Licenza.ForeColor = System.Drawing.Color.Black;
            this.button_Licenza.Image = global::DORI_Converter.Properties.Resources.licenza;
            this.button_Licenza.Location = new System.Drawing.Point(151, 509);
            this.button_Licenza.Name = "button_Licenza";
            this.button_Licenza.Size = new System.Drawing.Size(130, 39);
            this.button_Licenza.TabIndex = 18;
            this.button_Licenza.Text = "licenza";
            this.button_Licenza.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.button_Licenza, "Visualizza la licenza d'uso del software");
            this.button_Licenza.UseVisualStyleBackColor = true;
            this.button_Licenza.Click += new System.EventHandler(this.button_Licenza_Click);
            // 
            // button_Manuale
            // 
            this.button_Manuale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Manuale.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Manuale.ForeColor = System.Drawing.Color.Black;
            this.button_Manuale.Image = global::DORI_Converter.Properties.Resources.manuale;
            this.button_Manuale.Location = new System.Drawing.Point(19, 509);
            this.button_Manuale.Name = "button_Manuale";
            this.button_Manuale.Size = new System.Drawing.Size(130, 39);
            this.button_Manuale.TabIndex = 17;
            this.button_Manuale.Text = "manuale";
            this.button_Manuale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Manuale.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.button_Manuale, "Visualizza il manuale del software");
            this.button_Manuale.UseVisualStyleBackColor = true;
            this.button_Manuale.Click += new System.EventHandler(this.button_Manuale_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label7.Location = new System.Drawing.Point(16, 401);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 15);
            this.label7.TabIndex = 24;
            this.label7.Text = "UTILITY";
            // 
            // button_OpenSID
            // 
            this.button_OpenSID.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OpenSID.ForeColor = System.Drawing.Color.Black;
            this.button_OpenSID.Image = global::DORI_Converter.Properties.Resources.sito;
            this.button_OpenSID.Location = new System.Drawing.Point(19, 419);
            this.button_OpenSID.Name = "button_OpenSID";
            this.button_OpenSID.Size = new System.Drawing.Size(262, 39);
            this.button_OpenSID.TabIndex = 15;
            this.button_OpenSID.Text = "apri SID demanio";
            this.button_OpenSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OpenSID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.button_OpenSID, "apri il sito SID del Demanio");
            this.button_OpenSID.UseVisualStyleBackColor = true;
            this.button_OpenSID.Click += new System.EventHandler(this.button_OpenSID_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label8.Location = new System.Drawing.Point(16, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(116, 15);
            this.label8.TabIndex = 24;
            this.label8.Text = "MULTI SELECTION";
            // 
            // button_EspandiN
            // 
            this.button_EspandiN.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_EspandiN.Image = global::DORI_Converter.Properties.Resources.espandi;
            this.button_EspandiN.Location = new System.Drawing.Point(410, 268);
            this.button_EspandiN.Name = "button_EspandiN";
            this.button_EspandiN.Size = new System.Drawing.Size(156, 39);
            this.button_EspandiN.TabIndex = 7;
            this.button_EspandiN.Text = "espandi";
            this.button_EspandiN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_EspandiN.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button_EspandiN.UseVisualStyleBackColor = true;
            this.button_EspandiN.Click += new System.EventHandler(this.button_EspandiN_Click);
            // 
            // button_ComprimiN
            // 
            this.button_ComprimiN.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ComprimiN.Image = global::DORI_Converter.Properties.Resources.comprimi;
            this.button_ComprimiN.Location = new System.Drawing.Point(248, 268);
            this.button_ComprimiN.Name = "button_ComprimiN";
            this.button_ComprimiN.Size = new System.Drawing.Size(156, 39);
            this.button_ComprimiN.TabIndex = 6;
            this.button_ComprimiN.Text = "comprimi";
            this.button_ComprimiN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ComprimiN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_ComprimiN.UseVisualStyleBackColor = true;
            this.button_ComprimiN.Click += new System.EventHandler(this.button_ComprimiN_Click);
            // 
            // button_Exit
            // 
            this.button_Exit.BackgroundImage = global::DORI_Converter.Properties.Resources.X;
            this.button_Exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Exit.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Exit.Location = new System.Drawing.Point(843, 11);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(35, 35);
            this.button_Exit.TabIndex = 21;
            this.button_Exit.UseVisualStyleBackColor = true;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // label_Elenco
            // 
            this.label_Elenco.AutoSize = true;
            this.label_Elenco.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Elenco.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label_Elenco.Location = new System.Drawing.Point(8, 286);
            this.label_Elenco.Name = "label_Elenco";
            this.label_Elenco.Size = new System.Drawing.Size(100, 15);
            this.label_Elenco.TabIndex = 24;
            this.label_Elenco.Text = "ELENCO PUNTI:";
            // 
            // button_Riduci
            // 
            this.button_Riduci.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Riduci.Location = new System.Drawing.Point(802, 11);
            this.button_Riduci.Name = "button_Riduci";
            this.button_Riduci.Size = new System.Drawing.Size(35, 35);
            this.button_Riduci.TabIndex = 22;
            this.button_Riduci.Text = "__";
            this.button_Riduci.UseVisualStyleBackColor = true;
            this.button_Riduci.Click += new System.EventHandler(this.button_Riduci_Click);
            // 
            // button_Setting
            // 
            this.button_Setting.BackgroundImage = global::DORI_Converter.Properties.Resources.impostazioni;
            this.button_Setting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Setting.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Setting.ForeColor = System.Drawing.Color.Black;
            this.button_Setting.Location = new System.Drawing.Point(761, 11);
            this.button_Setting.Name = "button_Setting";
            this.button_Setting.Size = new System.Drawing.Size(35, 35);
            this.button_Setting.TabIndex = 23;
            this.button_Setting.UseVisualStyleBackColor = true;
            this.button_Setting.Click += new System.EventHandler(this.button_Setting_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(890, 738);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button_Setting);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_Elenco);
            this.Controls.Add(this.button_Riduci);
            this.Controls.Add(this.button_Exit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.button_EspandiN);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_ComprimiN);
            this.Controls.Add(this.lista_output);
            this.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.TreeView lista_output;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.CheckBox checkBox_open_end;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Button button_CaricaDXFN;
        private System.Windows.Forms.Button button_ExportN;
        private System.Windows.Forms.Button button_GeneraSchemaN;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_EspandiN;
        private System.Windows.Forms.Button button_ComprimiN;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_Manuale;
        private System.Windows.Forms.Button button_OpenSID;
        private System.Windows.Forms.Button button_Activate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button_Multi2;
        private System.Windows.Forms.Button button_Multi1;
        private System.Windows.Forms.Button button_AllZD;
        private System.Windows.Forms.Button button_Licenza;
        private System.Windows.Forms.Button button_AllSP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_Info;
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.Label l_descrizioneComando;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button_AllT;
        private System.Windows.Forms.Button button_AllP;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label_Elenco;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_Riduci;
        private System.Windows.Forms.Button button_Changelog;
        private System.Windows.Forms.Button button_Setting;
        private System.Windows.Forms.Button button_AggiornaSchema;
        private System.Windows.Forms.Button button_ledCarica;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
    }
}
