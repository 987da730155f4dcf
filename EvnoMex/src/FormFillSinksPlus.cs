/*
 * Collects the inputs for a sink-filling run and shows its progress; the form does not start any
 * computation itself. The constructor fills each combo box from the caller's lists, selects the
 * first entry, and derives default output raster names from the chosen DEM. Execute checks the
 * parameters and file names, locks the inputs and sets OkExecuted. The public fields and flags are
 * the form's results, and the Update overloads write progress text into the status bar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Globalization;

namespace EvnoMex
{
    public partial class FormFillSinksPlus : Form
    {
        /// <summary>
        /// Both start false and are set only by the Execute and Abort buttons. OkWd mirrors the
        /// fill-depth check box.
        /// </summary>
        public bool OkAborted;
        public bool OkExecuted;
        public bool OkWd;

        /// <summary>
        /// Index 0 of the previous-filled, drain and culvert combo boxes is handled as the
        /// no-selection entry: the handlers below enable or warn only for indices above 0.
        /// </summary>
        public int indexDEMComboBox;
        public int indexPreviousFilledComboBox;
        public int indexDrainShpComboBox;
        /// <summary>
        /// 0 when the no-value drain option is checked, otherwise 1. It is assigned only when
        /// Execute is clicked.
        /// </summary>
        public int optionDrainElevation;
        public int indexCulvertShpComboBox;

        /// <summary>
        /// Folder and file name of the selected DEM, plus the three output names created in that
        /// folder. Only the filled and fill-depth names can be edited.
        /// </summary>
        public string filePathSe;
        public string fileNameSe;
        public string fileNameMod;
        public string fileNameWe;
        public string fileNameWd;

        public Registration CurrentRegistration;
        
        public float slopeH;
        public float maxBurnDepth;

        /// <summary>
        /// Same order as the items in comboBox_DEM, so the selected index maps straight to a full
        /// path.
        /// </summary>
        List<string> _DEMPaths;
        /// <summary>
        /// Makes the previous-filled warning appear only once for each form instance.
        /// </summary>
        bool okPreviousFilledMessage;

        /// <summary>
        /// Every list must contain at least one entry, because setting SelectedIndex to 0 on an
        /// empty ComboBox throws.
        /// </summary>
        public FormFillSinksPlus(Registration currentRegistration0, List<string> DEMPaths, List<string> PreviousFilledPaths, List<string> DrainShpNames, List<string> CulvertShpNames, float slopeH0, float maxBurnDepth0)
        {
            InitializeComponent();

            OkAborted = false;
            OkExecuted = false;
            OkWd = checkBox_FillDepth.Checked;
            // Replaces the designer's placeholder status text with an empty string.
            Update("");

            okPreviousFilledMessage = false;

            _DEMPaths = DEMPaths;
            foreach (string path in DEMPaths)
            {
                comboBox_DEM.Items.Add(Path.GetFileName(path));
            }
            // Setting SelectedIndex already raises SelectedIndexChanged, so the explicit call
            // after it only runs the same handler a second time.
            comboBox_DEM.SelectedIndex = 0;
            comboBox_DEM_SelectedIndexChanged(null, null);

            foreach (string path in PreviousFilledPaths)
            {
                comboBox_PreviousFilled.Items.Add(Path.GetFileName(path));
            }
            comboBox_PreviousFilled.SelectedIndex = 0;
            indexPreviousFilledComboBox = comboBox_PreviousFilled.SelectedIndex;

            foreach (string shpName in DrainShpNames)
            {
                comboBox_DrainShp.Items.Add(shpName);
            }
            comboBox_DrainShp.SelectedIndex = 0;
            comboBox_DrainShp_SelectedIndexChanged(null, null);

            foreach (string shpName in CulvertShpNames)
            {
                comboBox_CulvertShp.Items.Add(shpName);
            }
            comboBox_CulvertShp.SelectedIndex = 0;
            indexCulvertShpComboBox = comboBox_CulvertShp.SelectedIndex;

            // A value of zero or less keeps the text box default. For example, 0 parses the
            // default "1E-06" into 1e-6. A positive value overrides the default and is written
            // back in invariant format.
            if (slopeH0 <= 0)
            {
                slopeH = float.Parse(textBox_SlopeH.Text, CultureInfo.InvariantCulture);
            }
            else
            {
                slopeH = slopeH0;
                textBox_SlopeH.Text = slopeH0.ToString(CultureInfo.InvariantCulture);
            }
            if (maxBurnDepth0 <= 0)
            {
                maxBurnDepth = float.Parse(textBox_maxBurnDepth.Text, CultureInfo.InvariantCulture);
            }
            else
            {
                maxBurnDepth = maxBurnDepth0;
                textBox_maxBurnDepth.Text = maxBurnDepth0.ToString(CultureInfo.InvariantCulture);
            }

            // A new Registration named for this tool receives the caller's data through Copy, and
            // the About and Documentation items then use it.
            CurrentRegistration = new Registration("FillSinksPlus");
            CurrentRegistration.Copy(currentRegistration0);
        }

        /// <summary>
        /// When a parse fails, the handler shows a message and returns before anything is locked.
        /// Negative input has its sign flipped, so "-2.5" becomes 2.5, and the text box is
        /// rewritten in invariant format.
        /// </summary>
        private void button_fill_Click(object sender, EventArgs e)
        {
            try
            {
                slopeH = float.Parse(textBox_SlopeH.Text, CultureInfo.InvariantCulture);
                if (slopeH < 0)
                {
                    slopeH = -slopeH;
                }
            }
            catch
            {
                MessageBox.Show("Value entered for the parameter SlopeH is not recognized.", "Error message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            textBox_SlopeH.Text = slopeH.ToString(CultureInfo.InvariantCulture);

            try
            {
                maxBurnDepth = float.Parse(textBox_maxBurnDepth.Text, CultureInfo.InvariantCulture);
                if (maxBurnDepth < 0)
                {
                    maxBurnDepth = -maxBurnDepth;
                }
            }
            catch
            {
                MessageBox.Show("Value entered for the maximum burning depth is not recognized.", "Error message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            textBox_maxBurnDepth.Text = maxBurnDepth.ToString(CultureInfo.InvariantCulture);


            optionDrainElevation = radioButton_DrainOp0.Checked ? 0 : 1;

            // Both names come from the trimmed text boxes, and the fill-depth name is checked even
            // when its check box is clear. On failure, OutputFileNames regenerates defaults so the
            // user gets valid names back.
            if (fileNameWe.Length <= 0 || fileNameWd.Length <= 0)
            {
                MessageBox.Show("Empty file name is not valid.", "Error message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                comboBox_DEM_SelectedIndexChanged(null, null);
                return;
            }
            // Checked again here because a file may have appeared since the names were generated,
            // or the user may have typed an existing name. Regenerating picks the next unused
            // numeric suffix.
            if (File.Exists(Path.Combine(filePathSe, fileNameMod)) ||
                File.Exists(Path.Combine(filePathSe, fileNameWe)) || File.Exists(Path.Combine(filePathSe, fileNameWd)))
            {
                MessageBox.Show("File name exist.", "Error message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                comboBox_DEM_SelectedIndexChanged(null, null);
                return;
            }

            // Inputs are locked before the flag is set, and DoEvents repaints the disabled
            // controls first.
            button_fill.Enabled = false;
            comboBox_DEM.Enabled = false;
            comboBox_PreviousFilled.Enabled = false;
            comboBox_DrainShp.Enabled = false;
            radioButton_DrainOp0.Enabled = false;
            radioButton_DrainOp1.Enabled = false;
            comboBox_CulvertShp.Enabled = false;
            textBox_DEM_Filled.ReadOnly = true;
            textBox_SlopeH.ReadOnly = true;
            checkBox_FillDepth.Enabled = false;
            textBox_FillDepth.ReadOnly = true;
            Application.DoEvents();
            OkExecuted = true;
        }

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            OkAborted = true;
        }

        /// <summary>
        /// DoEvents pumps pending messages so the label repaints and clicks such as Abort are
        /// handled while long work runs on the UI thread.
        /// </summary>
        public void Update(string s)
        {
            toolStripStatusLabel1.Text = s;
            Application.DoEvents();
        }

        /// <summary>
        /// "###0" prints whole numbers without leading zeros, so an elapsed time of 12.6 is shown
        /// as "13".
        /// </summary>
        public void Update(double dtsec, int nTry, int nIter)
        {
            toolStripStatusLabel1.Text = "Elapsed time: " + dtsec.ToString("###0") + " sec, Try: " + nTry.ToString("##0") + ", Iteration: " + nIter.ToString("###0");
            Application.DoEvents();
        }

        public void Update(double dtsec, int nMIter, int kXb, int kYb, int nTry, int nIter)
        {
            toolStripStatusLabel1.Text = "Elapsed time: " + dtsec.ToString("###0") + " sec, Iter " + nMIter.ToString("0") +
                ", Block (" + kXb.ToString("0") + "," + kYb.ToString("0") + "), Try: " + nTry.ToString("##0") +
                ", Iter: " + nIter.ToString("###0");
            Application.DoEvents();
        }

        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentRegistration.VerifyCodeInFile();
            FormAbout frm = new FormAbout(CurrentRegistration, "Tool to perform Fill Sinks Plus operation");
            frm.ShowDialog();
        }

        private void checkBox_FillDepth_CheckedChanged(object sender, EventArgs e)
        {
            OkWd = checkBox_FillDepth.Checked;
            textBox_FillDepth.ReadOnly = !OkWd;
        }

        /// <summary>
        /// Assigning the text box in OutputFileNames also raises this handler, which keeps the
        /// field and the box in sync.
        /// </summary>
        private void textBox_DEM_Filled_TextChanged(object sender, EventArgs e)
        {
            fileNameWe = textBox_DEM_Filled.Text.Trim();
        }

        private void textBox_FillDepth_TextChanged(object sender, EventArgs e)
        {
            fileNameWd = textBox_FillDepth.Text.Trim();
        }

        private void comboBox_DEM_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputFileNames();
        }

        /// <summary>
        /// Strips the extension only when a dot appears after the first character, so "dem.tif"
        /// gives "dem" but ".dem" is kept whole. If any of dem_Modified.tif, dem_Filled.tif or
        /// dem_FillDepth.tif exists, suffixes 0, 1, 2 and so on are tried together until none of
        /// the three exists.
        /// </summary>
        private void OutputFileNames()
        {
            indexDEMComboBox = comboBox_DEM.SelectedIndex;

            filePathSe = Path.GetDirectoryName(_DEMPaths[indexDEMComboBox]);
            fileNameSe = Path.GetFileName(_DEMPaths[indexDEMComboBox]);

            String fileName0 = fileNameSe;
            int k = fileNameSe.LastIndexOf('.');
            if (k > 0)
                fileName0 = fileNameSe.Substring(0, k);

            fileNameMod = fileName0 + "_Modified.tif";
            fileNameWe = fileName0 + "_Filled.tif";
            fileNameWd = fileName0 + "_FillDepth.tif";
            int t = 0;
            while (File.Exists(Path.Combine(filePathSe, fileNameMod)) ||
                File.Exists(Path.Combine(filePathSe, fileNameWe)) || File.Exists(Path.Combine(filePathSe, fileNameWd)))
            {
                fileNameMod = fileName0 + "_Modified" + t.ToString("0") + ".tif";
                fileNameWe = fileName0 + "_Filled" + t.ToString("0") + ".tif";
                fileNameWd = fileName0 + "_FillDepth" + t.ToString("0") + ".tif";
                t++;
            }

            textBox_DEM_Filled.Text = fileNameWe;
            textBox_FillDepth.Text = fileNameWd;
        }

        /// <summary>
        /// Index 0 never triggers the warning, so the constructor's initial selection stays silent.
        /// </summary>
        private void comboBox_PreviousFilled_SelectedIndexChanged(object sender, EventArgs e)
        {
            indexPreviousFilledComboBox = comboBox_PreviousFilled.SelectedIndex;
            if (comboBox_PreviousFilled.SelectedIndex > 0 && !okPreviousFilledMessage)
            {
                MessageBox.Show("Use this starting point option only when sinks and culverts" +
                    Environment.NewLine + "have been added, but NOT removed!",
                    "Warning message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                okPreviousFilledMessage = true;
            }
        }

        /// <summary>
        /// The drain handling options matter only when a drain shape file is chosen, so they are
        /// disabled at index 0 or when nothing is selected.
        /// </summary>
        private void comboBox_DrainShp_SelectedIndexChanged(object sender, EventArgs e)
        {
            indexDrainShpComboBox = comboBox_DrainShp.SelectedIndex;

            bool okNoDrain = comboBox_DrainShp.SelectedIndex <= 0;
            radioButton_DrainOp0.Enabled = !okNoDrain;
            radioButton_DrainOp1.Enabled = !okNoDrain;
        }

        /// <summary>
        /// The burn depth applies only when a culvert shape file is selected. The constructor's
        /// initial selection of 0 raises this handler and so disables the burn depth controls.
        /// </summary>
        private void comboBox_CulvertShp_SelectedIndexChanged(object sender, EventArgs e)
        {
            indexCulvertShpComboBox = comboBox_CulvertShp.SelectedIndex;
            label_maxBurnDepth.Enabled = indexCulvertShpComboBox > 0;
            textBox_maxBurnDepth.Enabled = label_maxBurnDepth.Enabled;
        }

        /// <summary>
        /// Tries each non-empty registered folder in turn, and any exception from Process.Start
        /// moves on to the next folder. Setting k to the array length ends the loop after the first
        /// success. If every folder fails, the web page is tried, and if that also fails, the
        /// message lists all the folders searched.
        /// </summary>
        private void documentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fileName = "FillSinksPlus.mht";
            string searchPath = "";
            bool ok = false;
            for (int k = 0; k < CurrentRegistration.FilePath.Length; k++)
            {
                try
                {
                    var fPath = CurrentRegistration.FilePath[k];
                    if (fPath.Length > 0)
                    {
                        searchPath = searchPath + Environment.NewLine + fPath;
                        Process.Start(Path.Combine(fPath, fileName));
                        k = CurrentRegistration.FilePath.Length;
                        ok = true;
                    }
                }
                catch { }
            }
            if (!ok)
            {
                try
                {
                    Process.Start("http://www.gis-tools.example/fill_sinks_plus.html");
                }
                catch
                {
                    MessageBox.Show("File " + fileName + " not found at" + searchPath, "Error message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
