namespace EvnoMex
{
    partial class FormFillSinksPlus
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFillSinksPlus));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.button_fill = new System.Windows.Forms.Button();
            this.checkBox_FillDepth = new System.Windows.Forms.CheckBox();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.label_DEM = new System.Windows.Forms.Label();
            this.label_DEM_Filled = new System.Windows.Forms.Label();
            this.textBox_DEM_Filled = new System.Windows.Forms.TextBox();
            this.textBox_FillDepth = new System.Windows.Forms.TextBox();
            this.textBox_SlopeH = new System.Windows.Forms.TextBox();
            this.label_SlopeH = new System.Windows.Forms.Label();
            this.label_DrainShp = new System.Windows.Forms.Label();
            this.comboBox_DrainShp = new System.Windows.Forms.ComboBox();
            this.comboBox_DEM = new System.Windows.Forms.ComboBox();
            this.comboBox_CulvertShp = new System.Windows.Forms.ComboBox();
            this.label_CulvertShp = new System.Windows.Forms.Label();
            this.comboBox_PreviousFilled = new System.Windows.Forms.ComboBox();
            this.label_PreviousFilled = new System.Windows.Forms.Label();
            this.label_DrainOp = new System.Windows.Forms.Label();
            this.radioButton_DrainOp1 = new System.Windows.Forms.RadioButton();
            this.radioButton_DrainOp0 = new System.Windows.Forms.RadioButton();
            this.label_FillDepth = new System.Windows.Forms.Label();
            this.textBox_maxBurnDepth = new System.Windows.Forms.TextBox();
            this.label_maxBurnDepth = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.licenseToolStripMenuItem,
            this.documentationToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.menuStrip1.Size = new System.Drawing.Size(592, 24);
            this.menuStrip1.TabIndex = 50;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            this.licenseToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.licenseToolStripMenuItem.Text = "About";
            this.licenseToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuItem_Click);
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
            this.documentationToolStripMenuItem.Text = "Documentation";
            this.documentationToolStripMenuItem.Click += new System.EventHandler(this.documentationToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 346);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(592, 22);
            this.statusStrip1.TabIndex = 53;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel1.Text = "...";
            // 
            // button_fill
            // 
            this.button_fill.Location = new System.Drawing.Point(246, 312);
            this.button_fill.Name = "button_fill";
            this.button_fill.Size = new System.Drawing.Size(103, 25);
            this.button_fill.TabIndex = 18;
            this.button_fill.Text = "Execute";
            this.button_fill.UseVisualStyleBackColor = true;
            this.button_fill.Click += new System.EventHandler(this.button_fill_Click);
            // 
            // checkBox_FillDepth
            // 
            this.checkBox_FillDepth.AutoSize = true;
            this.checkBox_FillDepth.Location = new System.Drawing.Point(8, 247);
            this.checkBox_FillDepth.Name = "checkBox_FillDepth";
            this.checkBox_FillDepth.Size = new System.Drawing.Size(15, 14);
            this.checkBox_FillDepth.TabIndex = 14;
            this.checkBox_FillDepth.UseVisualStyleBackColor = true;
            this.checkBox_FillDepth.CheckedChanged += new System.EventHandler(this.checkBox_FillDepth_CheckedChanged);
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbort.Location = new System.Drawing.Point(413, 312);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(103, 25);
            this.buttonAbort.TabIndex = 19;
            this.buttonAbort.Text = "Abort";
            this.buttonAbort.UseVisualStyleBackColor = true;
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // label_DEM
            // 
            this.label_DEM.AutoSize = true;
            this.label_DEM.Location = new System.Drawing.Point(5, 37);
            this.label_DEM.Name = "label_DEM";
            this.label_DEM.Size = new System.Drawing.Size(79, 13);
            this.label_DEM.TabIndex = 1;
            this.label_DEM.Text = "DEM raster file:";
            // 
            // label_DEM_Filled
            // 
            this.label_DEM_Filled.AutoSize = true;
            this.label_DEM_Filled.Location = new System.Drawing.Point(5, 282);
            this.label_DEM_Filled.Name = "label_DEM_Filled";
            this.label_DEM_Filled.Size = new System.Drawing.Size(106, 13);
            this.label_DEM_Filled.TabIndex = 16;
            this.label_DEM_Filled.Text = "Filled DEM raster file:";
            // 
            // textBox_DEM_Filled
            // 
            this.textBox_DEM_Filled.Location = new System.Drawing.Point(164, 278);
            this.textBox_DEM_Filled.Name = "textBox_DEM_Filled";
            this.textBox_DEM_Filled.Size = new System.Drawing.Size(418, 20);
            this.textBox_DEM_Filled.TabIndex = 17;
            this.textBox_DEM_Filled.TextChanged += new System.EventHandler(this.textBox_DEM_Filled_TextChanged);
            // 
            // textBox_FillDepth
            // 
            this.textBox_FillDepth.Location = new System.Drawing.Point(164, 245);
            this.textBox_FillDepth.Name = "textBox_FillDepth";
            this.textBox_FillDepth.ReadOnly = true;
            this.textBox_FillDepth.Size = new System.Drawing.Size(418, 20);
            this.textBox_FillDepth.TabIndex = 15;
            this.textBox_FillDepth.TextChanged += new System.EventHandler(this.textBox_FillDepth_TextChanged);
            // 
            // textBox_SlopeH
            // 
            this.textBox_SlopeH.Location = new System.Drawing.Point(164, 208);
            this.textBox_SlopeH.Name = "textBox_SlopeH";
            this.textBox_SlopeH.Size = new System.Drawing.Size(73, 20);
            this.textBox_SlopeH.TabIndex = 13;
            this.textBox_SlopeH.Text = "1E-06";
            // 
            // label_SlopeH
            // 
            this.label_SlopeH.AutoSize = true;
            this.label_SlopeH.Location = new System.Drawing.Point(5, 212);
            this.label_SlopeH.Name = "label_SlopeH";
            this.label_SlopeH.Size = new System.Drawing.Size(96, 13);
            this.label_SlopeH.TabIndex = 12;
            this.label_SlopeH.Text = "Parameter SlopeH:";
            // 
            // label_DrainShp
            // 
            this.label_DrainShp.AutoSize = true;
            this.label_DrainShp.Location = new System.Drawing.Point(5, 107);
            this.label_DrainShp.Name = "label_DrainShp";
            this.label_DrainShp.Size = new System.Drawing.Size(114, 13);
            this.label_DrainShp.TabIndex = 5;
            this.label_DrainShp.Text = "Drains point shape file:";
            // 
            // comboBox_DrainShp
            // 
            this.comboBox_DrainShp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_DrainShp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DrainShp.FormattingEnabled = true;
            this.comboBox_DrainShp.Location = new System.Drawing.Point(164, 103);
            this.comboBox_DrainShp.MaxDropDownItems = 1;
            this.comboBox_DrainShp.Name = "comboBox_DrainShp";
            this.comboBox_DrainShp.Size = new System.Drawing.Size(418, 21);
            this.comboBox_DrainShp.TabIndex = 6;
            this.comboBox_DrainShp.SelectedIndexChanged += new System.EventHandler(this.comboBox_DrainShp_SelectedIndexChanged);
            // 
            // comboBox_DEM
            // 
            this.comboBox_DEM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_DEM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DEM.FormattingEnabled = true;
            this.comboBox_DEM.Location = new System.Drawing.Point(164, 33);
            this.comboBox_DEM.MaxDropDownItems = 1;
            this.comboBox_DEM.Name = "comboBox_DEM";
            this.comboBox_DEM.Size = new System.Drawing.Size(418, 21);
            this.comboBox_DEM.TabIndex = 2;
            this.comboBox_DEM.SelectedIndexChanged += new System.EventHandler(this.comboBox_DEM_SelectedIndexChanged);
            // 
            // comboBox_CulvertShp
            // 
            this.comboBox_CulvertShp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_CulvertShp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CulvertShp.FormattingEnabled = true;
            this.comboBox_CulvertShp.Location = new System.Drawing.Point(164, 173);
            this.comboBox_CulvertShp.MaxDropDownItems = 1;
            this.comboBox_CulvertShp.Name = "comboBox_CulvertShp";
            this.comboBox_CulvertShp.Size = new System.Drawing.Size(418, 21);
            this.comboBox_CulvertShp.TabIndex = 11;
            this.comboBox_CulvertShp.SelectedIndexChanged += new System.EventHandler(this.comboBox_CulvertShp_SelectedIndexChanged);
            // 
            // label_CulvertShp
            // 
            this.label_CulvertShp.AutoSize = true;
            this.label_CulvertShp.Location = new System.Drawing.Point(5, 177);
            this.label_CulvertShp.Name = "label_CulvertShp";
            this.label_CulvertShp.Size = new System.Drawing.Size(134, 13);
            this.label_CulvertShp.TabIndex = 10;
            this.label_CulvertShp.Text = "Culverts polyline shape file:";
            // 
            // comboBox_PreviousFilled
            // 
            this.comboBox_PreviousFilled.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_PreviousFilled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PreviousFilled.FormattingEnabled = true;
            this.comboBox_PreviousFilled.Location = new System.Drawing.Point(164, 68);
            this.comboBox_PreviousFilled.MaxDropDownItems = 1;
            this.comboBox_PreviousFilled.Name = "comboBox_PreviousFilled";
            this.comboBox_PreviousFilled.Size = new System.Drawing.Size(418, 21);
            this.comboBox_PreviousFilled.TabIndex = 4;
            this.comboBox_PreviousFilled.SelectedIndexChanged += new System.EventHandler(this.comboBox_PreviousFilled_SelectedIndexChanged);
            // 
            // label_PreviousFilled
            // 
            this.label_PreviousFilled.AutoSize = true;
            this.label_PreviousFilled.Location = new System.Drawing.Point(5, 72);
            this.label_PreviousFilled.Name = "label_PreviousFilled";
            this.label_PreviousFilled.Size = new System.Drawing.Size(120, 13);
            this.label_PreviousFilled.TabIndex = 3;
            this.label_PreviousFilled.Text = "Previous filled raster file:";
            // 
            // label_DrainOp
            // 
            this.label_DrainOp.AutoSize = true;
            this.label_DrainOp.Location = new System.Drawing.Point(5, 142);
            this.label_DrainOp.Name = "label_DrainOp";
            this.label_DrainOp.Size = new System.Drawing.Size(139, 13);
            this.label_DrainOp.TabIndex = 7;
            this.label_DrainOp.Text = "How to handle drain points?";
            // 
            // radioButton_DrainOp1
            // 
            this.radioButton_DrainOp1.AutoSize = true;
            this.radioButton_DrainOp1.Checked = true;
            this.radioButton_DrainOp1.Location = new System.Drawing.Point(400, 140);
            this.radioButton_DrainOp1.Name = "radioButton_DrainOp1";
            this.radioButton_DrainOp1.Size = new System.Drawing.Size(119, 17);
            this.radioButton_DrainOp1.TabIndex = 9;
            this.radioButton_DrainOp1.TabStop = true;
            this.radioButton_DrainOp1.Text = "Fill depth set to zero";
            this.radioButton_DrainOp1.UseVisualStyleBackColor = true;
            // 
            // radioButton_DrainOp0
            // 
            this.radioButton_DrainOp0.AutoSize = true;
            this.radioButton_DrainOp0.Location = new System.Drawing.Point(164, 140);
            this.radioButton_DrainOp0.Name = "radioButton_DrainOp0";
            this.radioButton_DrainOp0.Size = new System.Drawing.Size(194, 17);
            this.radioButton_DrainOp0.TabIndex = 8;
            this.radioButton_DrainOp0.Text = "DEM set as no-value ( i.e. as sinks )";
            this.radioButton_DrainOp0.UseVisualStyleBackColor = true;
            // 
            // label_FillDepth
            // 
            this.label_FillDepth.AutoSize = true;
            this.label_FillDepth.Location = new System.Drawing.Point(24, 247);
            this.label_FillDepth.Name = "label_FillDepth";
            this.label_FillDepth.Size = new System.Drawing.Size(97, 13);
            this.label_FillDepth.TabIndex = 54;
            this.label_FillDepth.Text = "Fill depth raster file:";
            // 
            // textBox_maxBurnDepth
            // 
            this.textBox_maxBurnDepth.Location = new System.Drawing.Point(531, 208);
            this.textBox_maxBurnDepth.Name = "textBox_maxBurnDepth";
            this.textBox_maxBurnDepth.Size = new System.Drawing.Size(50, 20);
            this.textBox_maxBurnDepth.TabIndex = 56;
            this.textBox_maxBurnDepth.Text = "5";
            // 
            // label_maxBurnDepth
            // 
            this.label_maxBurnDepth.AutoSize = true;
            this.label_maxBurnDepth.Location = new System.Drawing.Point(338, 212);
            this.label_maxBurnDepth.Name = "label_maxBurnDepth";
            this.label_maxBurnDepth.Size = new System.Drawing.Size(180, 13);
            this.label_maxBurnDepth.TabIndex = 55;
            this.label_maxBurnDepth.Text = "Maximum  burning depth for culverts:";
            // 
            // FormFillSinksPlus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonAbort;
            this.ClientSize = new System.Drawing.Size(592, 368);
            this.ControlBox = false;
            this.Controls.Add(this.textBox_maxBurnDepth);
            this.Controls.Add(this.label_maxBurnDepth);
            this.Controls.Add(this.label_FillDepth);
            this.Controls.Add(this.radioButton_DrainOp0);
            this.Controls.Add(this.radioButton_DrainOp1);
            this.Controls.Add(this.label_DrainOp);
            this.Controls.Add(this.comboBox_PreviousFilled);
            this.Controls.Add(this.comboBox_CulvertShp);
            this.Controls.Add(this.comboBox_DEM);
            this.Controls.Add(this.comboBox_DrainShp);
            this.Controls.Add(this.textBox_SlopeH);
            this.Controls.Add(this.textBox_FillDepth);
            this.Controls.Add(this.textBox_DEM_Filled);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.checkBox_FillDepth);
            this.Controls.Add(this.button_fill);
            this.Controls.Add(this.label_PreviousFilled);
            this.Controls.Add(this.label_CulvertShp);
            this.Controls.Add(this.label_DrainShp);
            this.Controls.Add(this.label_SlopeH);
            this.Controls.Add(this.label_DEM_Filled);
            this.Controls.Add(this.label_DEM);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(508, 412);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(608, 406);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(608, 406);
            this.Name = "FormFillSinksPlus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fill Sinks Plus";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button button_fill;
        private System.Windows.Forms.CheckBox checkBox_FillDepth;
        private System.Windows.Forms.Button buttonAbort;
        private System.Windows.Forms.Label label_DEM;
        private System.Windows.Forms.Label label_DEM_Filled;
        private System.Windows.Forms.TextBox textBox_DEM_Filled;
        private System.Windows.Forms.TextBox textBox_FillDepth;
        private System.Windows.Forms.TextBox textBox_SlopeH;
        private System.Windows.Forms.Label label_SlopeH;
        private System.Windows.Forms.Label label_DrainShp;
        private System.Windows.Forms.ComboBox comboBox_DrainShp;
        private System.Windows.Forms.ComboBox comboBox_DEM;
        private System.Windows.Forms.ComboBox comboBox_CulvertShp;
        private System.Windows.Forms.Label label_CulvertShp;
        private System.Windows.Forms.ComboBox comboBox_PreviousFilled;
        private System.Windows.Forms.Label label_PreviousFilled;
        private System.Windows.Forms.ToolStripMenuItem documentationToolStripMenuItem;
        private System.Windows.Forms.Label label_DrainOp;
        private System.Windows.Forms.RadioButton radioButton_DrainOp1;
        private System.Windows.Forms.RadioButton radioButton_DrainOp0;
        private System.Windows.Forms.Label label_FillDepth;
        private System.Windows.Forms.TextBox textBox_maxBurnDepth;
        private System.Windows.Forms.Label label_maxBurnDepth;
    }
}
