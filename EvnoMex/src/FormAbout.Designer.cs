namespace EvnoMex
{
    partial class FormAbout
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_Tool = new System.Windows.Forms.Label();
            this.label_Description = new System.Windows.Forms.Label();
            this.label_Registration = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Tool
            // 
            this.label_Tool.AutoSize = true;
            this.label_Tool.Location = new System.Drawing.Point(12, 12);
            this.label_Tool.Name = "label_Tool";
            this.label_Tool.TabIndex = 0;
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(12, 40);
            this.label_Description.Name = "label_Description";
            this.label_Description.TabIndex = 1;
            // 
            // label_Registration
            // 
            this.label_Registration.Location = new System.Drawing.Point(12, 68);
            this.label_Registration.Name = "label_Registration";
            this.label_Registration.Size = new System.Drawing.Size(400, 40);
            this.label_Registration.TabIndex = 2;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(170, 116);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(84, 25);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // FormAbout
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(424, 153);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_Registration);
            this.Controls.Add(this.label_Description);
            this.Controls.Add(this.label_Tool);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Tool;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.Label label_Registration;
        private System.Windows.Forms.Button button_OK;
    }
}
