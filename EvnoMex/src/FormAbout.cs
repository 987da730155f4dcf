/*
 * Shows the tool name, a description and the registration status passed in; OK closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace EvnoMex
{
    public partial class FormAbout : Form
    {
        public FormAbout(Registration registration, string description)
        {
            InitializeComponent();

            label_Tool.Text = registration.ToolName;
            label_Description.Text = description;
            // Status is copied once here, so a later VerifyCodeInFile does not change an open
            // dialog.
            label_Registration.Text = registration.Status;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
