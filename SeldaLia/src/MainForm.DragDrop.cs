/*
 * Handles the form's drag-and-drop loading of waveform files and a few small settings. Files
 * dropped on the available or playback list are added by full path if they end in .aiq or .pxs and
 * are not already listed. Files dropped on the capture text box or the graph become the single
 * capture file and are passed to setDFSStandard. Each outcome is written to txtStatus, whose
 * TextChanged handler turns the exact invalid-file message red. Other handlers reset or store
 * marker colors, auto-boot and the standard version through Load_Settings and save after each
 * change, step the report's first-line spinner by 10 while swapping button images, and dispose
 * designer components.
 */
using System;
using System.IO.Ports;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using Misc;


namespace SeldaLia
{
    public partial class MainForm : Form
    {

        public PictureBox selectedPicBox { get; set; }

        //*****************************************************************
        //******************FILE DRAG ANT DROP TO LIST*********************
        //*****************************************************************
        #region FILE DRAG ANT DROP TO LIST

        /// <summary>
        /// Adds the files to DFS list
        /// </summary>
        private void lstAvailableFiles_DragDrop(object sender, DragEventArgs e)
        {
            // GetData with FileDrop returns the full path of every dropped item, so one drop can
            // bring several files, and each is checked on its own.
            string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);

            foreach (string file in files)
            {
                // Path.GetExtension keeps the dot and == compares ordinally and case-sensitively,
                // so "wave.aiq" passes while "wave.AIQ" or "wave.txt" goes to the else branch.
                if (Path.GetExtension(file) == ".aiq" || Path.GetExtension(file) == ".pxs")
                {
                    // Duplicates are found by exact path string, so dropping the same file twice
                    // leaves one entry, and the repeat drop leaves the status text as it was.
                    if (!lstAvailableFiles.Items.Contains(file))
                    {
                        lstAvailableFiles.Items.Add(file);
                        // The status box holds one message, so after a multi-file drop it shows
                        // the result of the last file that changed it.
                        txtStatus.Text = "ARB file added Successfully.!";
                    }
                }
                else
                {
                    // This text must match the literal in txtStatus_TextChanged character for
                    // character, since that handler picks the red color by string comparison.
                    txtStatus.Text = "Invalid file, Please check the file format.!";
                }
            }
            // Runs once after the loop, even when nothing was added, so the count is refreshed
            // from the lists as they now stand.
            upDateTotalNoFiles();


        }

        /// <summary>
        /// Enters the playback list
        /// </summary>
        private void lstPlaybackFiles_DragEnter(object sender, DragEventArgs e)
        {
            // Unless Effect is set here the cursor shows no-drop and DragDrop does not fire; data
            // that is not a file list keeps the default None and is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Adds files to playback list
        /// </summary>
        private void lstPlaybackFiles_DragDrop(object sender, DragEventArgs e)
        {
            // Uses the same extension filter and duplicate rule as the available list, applied to
            // the playback list.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

            foreach (string file in files)
            {
                if (Path.GetExtension(file) == ".aiq" || Path.GetExtension(file) == ".pxs")
                {
                    if (!lstPlaybackFiles.Items.Contains(file))
                    {
                        lstPlaybackFiles.Items.Add(file);
                        txtStatus.Text = "ARB file added Successfully.!";
                    }
                }
                else
                {
                    txtStatus.Text = "Invalid file, Please check the file format.!";
                }
            }
            upDateTotalNoFiles();
        }

        /// <summary>
        /// Enters the file to capture graph
        /// </summary>
        private void txtPlayCaptureFile_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Adds files to capture graph
        /// </summary>
        private void txtPlayCaptureFile_DragDrop(object sender, DragEventArgs e)
        {
            // Only one capture file is shown, so when several are dropped each valid one
            // overwrites the text and calls setDFSStandard in turn, and the last valid path wins.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

            foreach (string file in files)
            {
                if (Path.GetExtension(file) == ".aiq")
                {
                    txtPlayCaptureFile.Text = file;
                    txtStatus.Text = "ARB file added Successfully.!";
                    setDFSStandard(file);
                }
                else if (Path.GetExtension(file) == ".pxs")
                {
                    txtStatus.Text = "PXS file added Successfully.!";
                    // For .pxs the standard is set first, then the waveform selector gets the
                    // file's folder (C:\data\x.pxs gives C:\data), and only then is the text box
                    // filled.
                    setDFSStandard(file);

                    selectDFSWaveform.FolderLocation = Path.GetDirectoryName(file);
                    txtPlayCaptureFile.Text = file;
                }
                else
                {
                    txtStatus.Text = "Invalid file, Please check the file format.!";
                }
            }

        }

        /// <summary>
        /// Enters the capture graph
        /// </summary>
        private void zedGraphControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepting file drops here makes the graph a second target for the capture file.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Adds graphs to capture graph
        /// </summary>
        private void zedGraphControl1_DragDrop(object sender, DragEventArgs e)
        {
            // Same steps as txtPlayCaptureFile_DragDrop, so a drop on the graph and one on the
            // text box give the same result.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

            foreach (string file in files)
            {

                if (Path.GetExtension(file) == ".aiq")
                {
                    txtPlayCaptureFile.Text = file;
                    txtStatus.Text = "ARB file added Successfully.!";
                    setDFSStandard(file);
                }
                else if (Path.GetExtension(file) == ".pxs")
                {
                    txtStatus.Text = "PXS file added Successfully.!";
                    setDFSStandard(file);

                    selectDFSWaveform.FolderLocation = Path.GetDirectoryName(file);
                    txtPlayCaptureFile.Text = file;
                }
                else
                {
                    txtStatus.Text = "Invalid file, Please check the file format.!";
                }
            }

        }

        #endregion

        /// <summary>
        /// Changes the font color depending if the file is allowed or not
        /// </summary>
        private void txtStatus_TextChanged(object sender, EventArgs e)
        {
            // Only the exact invalid-file string is shown in red; any other text, including the
            // success messages, sets the color back to black.
            if (txtStatus.Text == "Invalid file, Please check the file format.!")
            {
                txtStatus.ForeColor = Color.Red;
            }
            else
            {
                txtStatus.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Shows a tooltip with the limits of the filter time value
        /// </summary>
        private void FilterTimeMicrosecondsNUD_KeyDown(object sender, KeyEventArgs e)
        {
            // A new tooltip object is created on every key press.
            StoolTip ToolTip = new StoolTip();
            ToolTip.ToolTipTitle = "Limits";
            // Argument 0 is Maximum and 1 is Minimum, so {1} prints the minimum first: Minimum 1
            // and Maximum 100 give "Minimum : 1 us" then "Maximum : 100 us". The string is
            // measured with txtBootStatus's font, and the same string is shown next with 1500 as
            // its display time.
            ToolTip.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(String.Format("Minimum : {1} us" + "\nMaximum : {0} us ", FilterTimeMicrosecondsNUD.Maximum.ToString(), FilterTimeMicrosecondsNUD.Minimum.ToString()), txtBootStatus.Font);
            ToolTip.Show(String.Format("Minimum : {1} us" + "\nMaximum : {0} us ", FilterTimeMicrosecondsNUD.Maximum.ToString(), FilterTimeMicrosecondsNUD.Minimum.ToString()), FilterTimeMicrosecondsNUD, 1500);

        }

        #region Marker Color

        /// <summary>
        /// Changes marker colors to default
        /// </summary>
        private void changeColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both the on-screen swatches and the stored custom values are reset, so what is saved
            // matches what is shown.
            this.pictureBox1.BackColor = Load_Settings.Def_Marker1_Color;
            this.pictureBox2.BackColor = Load_Settings.Def_Marker2_Color;
            this.pictureBox3.BackColor = Load_Settings.Def_Marker3_Color;
            this.pictureBox4.BackColor = Load_Settings.Def_Marker4_Color;
            this.pictureBox5.BackColor = Load_Settings.Def_Marker5_Color;

            // ToHtml gives the name for a named color and #RRGGBB otherwise, e.g. Color.Red gives
            // "Red" and Color.FromArgb(255,0,0) gives "#FF0000"; alpha is not kept.
            Load_Settings.Custom_Marker1_Color = ColorTranslator.ToHtml(Load_Settings.Def_Marker1_Color);
            Load_Settings.Custom_Marker2_Color = ColorTranslator.ToHtml(Load_Settings.Def_Marker2_Color);
            Load_Settings.Custom_Marker3_Color = ColorTranslator.ToHtml(Load_Settings.Def_Marker3_Color);
            Load_Settings.Custom_Marker4_Color = ColorTranslator.ToHtml(Load_Settings.Def_Marker4_Color);
            Load_Settings.Custom_Marker5_Color = ColorTranslator.ToHtml(Load_Settings.Def_Marker5_Color);

            // A single save runs after all five values are set, so they are written together.
            Load_Settings.SaveSettingsFile();

        }

        /// <summary>
        /// Saves custom marker colors to setting file
        /// </summary>
        private void saveCustomColorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The swatch back colors are taken as the current marker colors and stored as HTML
            // color strings before the save.
            Load_Settings.Custom_Marker1_Color = ColorTranslator.ToHtml(this.pictureBox1.BackColor);
            Load_Settings.Custom_Marker2_Color = ColorTranslator.ToHtml(this.pictureBox2.BackColor);
            Load_Settings.Custom_Marker3_Color = ColorTranslator.ToHtml(this.pictureBox3.BackColor);
            Load_Settings.Custom_Marker4_Color = ColorTranslator.ToHtml(this.pictureBox4.BackColor);
            Load_Settings.Custom_Marker5_Color = ColorTranslator.ToHtml(this.pictureBox5.BackColor);

            Load_Settings.SaveSettingsFile();

        }

        #endregion

        #region Numeric Spinner (Analysis Plot)

        /// <summary>
        /// Click
        /// </summary>
        private void button_Down_Click(object sender, EventArgs e)
        {
            // The image is loaded from a path relative to the working directory, as a new Bitmap
            // on each click.
            button_Down.Image = new Bitmap(Path.Combine("Resources", "Logos", "Down - On.jpg"));

            // Down raises the value by 10 (40 becomes 50). The step is applied only if the result
            // stays within Minimum..Maximum, since NumericUpDown throws when Value is set out of
            // range; at 95 with Maximum 100 the click does nothing rather than clamping.
            decimal temp = this.FirstLineOfReportNUD.Value + 10;
            if (temp <= this.FirstLineOfReportNUD.Maximum && temp >= this.FirstLineOfReportNUD.Minimum)
            {
                this.FirstLineOfReportNUD.Value = temp;
            }

        }

        private void button_Up_Click(object sender, EventArgs e)
        {
            button_Up.Image = new Bitmap(Path.Combine("Resources", "Logos", "Up - On.jpg"));
            // Up lowers the value by 10 under the same bounds check; at 5 with Minimum 0 the
            // result -5 is rejected and the value stays 5.
            decimal temp = this.FirstLineOfReportNUD.Value - 10;
            if (temp <= this.FirstLineOfReportNUD.Maximum && temp >= this.FirstLineOfReportNUD.Minimum)
            {
                
                this.FirstLineOfReportNUD.Value = temp;
            }
        }

        #region OnClick

        /// <summary>
        /// Together these handlers give the buttons three looks: Off when the pointer leaves, Mid
        /// while hovering or after a left release, and On while the left button is held.
        /// </summary>
        private void button_Up_MouseHover(object sender, EventArgs e)
        {
            button_Up.Image = new Bitmap(Path.Combine("Resources", "Logos", "Up - Mid.jpg"));
        }

        private void button_Down_MouseHover(object sender, EventArgs e)
        {
            button_Down.Image = new Bitmap(Path.Combine("Resources", "Logos", "Down - Mid.jpg"));
        }

        private void button_Up_MouseLeave(object sender, EventArgs e)
        {
            button_Up.Image = new Bitmap(Path.Combine("Resources", "Logos", "Up - Off.jpg"));
        }

        private void button_Down_MouseLeave(object sender, EventArgs e)
        {
            button_Down.Image = new Bitmap(Path.Combine("Resources", "Logos", "Down - Off.jpg"));
        }

        #endregion

        #region On Release

        private void button_Up_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the left button changes the image, matching the MouseDown handlers, so a right
            // click leaves the image as it was.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                button_Up.Image = new Bitmap(Path.Combine("Resources", "Logos", "Up - Mid.jpg"));
            }
        }

        private void button_Down_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                button_Down.Image = new Bitmap(Path.Combine("Resources", "Logos", "Down - Mid.jpg"));
            }
        }

        #endregion

        #region On Press

        private void button_Up_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                button_Up.Image = new Bitmap(Path.Combine("Resources", "Logos", "Up - On.jpg"));
            }

        }

        private void button_Down_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                button_Down.Image = new Bitmap(Path.Combine("Resources", "Logos", "Down - On.jpg"));
            }
        }

        #endregion
        #endregion


        #region Autoboot - BerakThrough Proof - Version

        /// <summary>
        /// See if autoboot is checked
        /// </summary>
        private void toolStripMenuItem8_CheckedChanged(object sender, EventArgs e)
        {
            // AutoBoot follows the menu item's checked state and is saved on every toggle, checked
            // or unchecked.
            if (toolStripMenuItem8.Checked)
            {
                Load_Settings.AutoBoot = true;
            }
            else
            {
                Load_Settings.AutoBoot = false;
            }

            Load_Settings.SaveSettingsFile();
        }

        /// <summary>
        /// v1.5.1 checked
        /// </summary>
        private void radioButton_v151_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the button losing its check too. The guard lets only the
            // newly checked button store its version, so one switch leads to one save.
            if (radioButton_v151.Checked)
            {
                Load_Settings.PBW_SelectedETSIVersion = Load_Settings.ETSIVersions.v151;
                Load_Settings.SaveSettingsFile();
                // The waveform path is recomputed after the new version is stored and saved. The
                // DFS type handler is then run with null sender and args, as if the selection had
                // changed.
                waveformPath = getWaveformPath();
                this.cboDFSType_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// v1.6.1 checked
        /// </summary>
        private void radioButton_v161_CheckedChanged(object sender, EventArgs e)
        {
            // Same steps as the v1.5.1 handler, storing v161.
            if (radioButton_v161.Checked)
            {
                Load_Settings.PBW_SelectedETSIVersion = Load_Settings.ETSIVersions.v161;
                Load_Settings.SaveSettingsFile();
                waveformPath = getWaveformPath();
                this.cboDFSType_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// v1.7.1 checked
        /// </summary>
        private void radioButton_v171_CheckedChanged(object sender, EventArgs e)
        {
            // Same steps as the v1.5.1 handler, storing v171.
            if (radioButton_v171.Checked)
            {
                Load_Settings.PBW_SelectedETSIVersion = Load_Settings.ETSIVersions.v171;
                Load_Settings.SaveSettingsFile();
                waveformPath = getWaveformPath();
                this.cboDFSType_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// v1.8.1 checked
        /// </summary>
        private void radioButton_v181_CheckedChanged(object sender, EventArgs e)
        {
            // Same steps as the v1.5.1 handler, storing v181.
            if (radioButton_v181.Checked)
            {
                Load_Settings.PBW_SelectedETSIVersion = Load_Settings.ETSIVersions.v181;
                Load_Settings.SaveSettingsFile();
                waveformPath = getWaveformPath();
                this.cboDFSType_SelectedIndexChanged(null, null);
            }
        }

        #endregion

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container and can be null, hence the check. Managed
            // parts are released only when disposing is true, not during finalization, and
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
