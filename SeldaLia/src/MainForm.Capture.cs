/*
 * Part of the main window that turns the chosen DFS standard and radar type into a waveform
 * directory, maintains the available and playback file lists, and pushes capture settings from the
 * numeric controls into the shared allTest engine and Misc.Load_Settings, saving the settings file
 * on each change. btnCCAStart_Click is a two-stage button: the first click, while its text is
 * "Prepare", runs the engine and waits for it to arm; a later click starts the capture and the
 * trigger. Engine events reach the form through Invoke, so TestComplete, TestAborted and
 * PlyingFinished run on the UI thread. It also exports power and time samples to a binary file and
 * searches the capture's time array for an index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using All_Tests_Layer_1;
using Constants;
using Misc;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace SeldaLia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds the folder from BazWorkingDirectory, the standard combo text and the type combo
        /// text. The standard is matched by substring in a fixed order (FCC, ETSI 301, ETSI 302,
        /// Japan W53, Japan W56), so the first branch whose text appears wins. Example: working
        /// directory D:\W, a standard containing "FCC" and type "FCC Type 3" give D:\W\FCC\Type 3.
        /// Any path that does not exist on disk, including an empty one, is replaced by "c:\\" at
        /// the end.
        /// </summary>
        private string getWaveformPath()
        {
            // Stays empty when the working directory is missing or no standard matches, which
            // leads to the "c:\\" fallback.
            string Waveformpath = "";

            string filepath = Misc.Load_Settings.BazWorkingDirectory;

            if (Directory.Exists(filepath))
            {
                // IndexOf returns -1 when the text is absent, so any standard text containing
                // "FCC" takes this branch before the ETSI and Japan checks.
                if (cboDFSStandard.Text.IndexOf("FCC") != -1)
                {
                    Waveformpath = "FCC";
                    // Each case appends the type folder and then puts the working directory in
                    // front; the Type 5 and Type 6 cases do both in a single expression with the
                    // same result. A type not listed leaves only the relative name "FCC".
                    switch (cboDFSType.Text)
                    {

                        case "FCC Type 1":

                            Waveformpath += "\\Type 1";
                            Waveformpath = filepath + "\\" + Waveformpath;
                            break;

                        case "FCC Type 2":
                            Waveformpath += "\\Type 2";
                            Waveformpath = filepath + "\\" + Waveformpath;

                            break;

                        case "FCC Type 3":
                            Waveformpath += "\\Type 3";
                            Waveformpath = filepath + "\\" + Waveformpath;
                            break;

                        case "FCC Type 4":
                            Waveformpath += "\\Type 4";
                            Waveformpath = filepath + "\\" + Waveformpath;
                            break;

                        case "FCC Type 5":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 5";
                            break;

                        case "FCC Type 6":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 6";
                            break;

                        case "FCC Type 7":
                            Waveformpath += "\\Type 7";
                            Waveformpath = filepath + "\\" + Waveformpath;
                            break;

                    }

                }
                else if (cboDFSStandard.Text.IndexOf("ETSI 301") != -1)
                {
                    // The first checked radio button in the order v151, v161, v171, v181 picks the
                    // EN 301 folder; with none checked the prefix stays empty.
                    if (radioButton_v151.Checked)
                        Waveformpath = "EN 301 v151";
                    else if (radioButton_v161.Checked)
                        Waveformpath = "EN 301 v161";
                    else if (radioButton_v171.Checked)
                        Waveformpath = "EN 301 v171";
                    else if (radioButton_v181.Checked)
                        Waveformpath = "EN 301 v181";
                    
                    // The ETSI type labels map to Type 1 to Type 6 folders, and "Reference" maps
                    // to a Reference folder.
                    switch (cboDFSType.Text)
                            {

                                case "ETSI Type 1":

                                    Waveformpath += "\\Type 1";
                                    Waveformpath = filepath + "\\" + Waveformpath;
                                    break;

                                case "ETSI Type 2":
                                    Waveformpath += "\\Type 2";
                                    Waveformpath = filepath + "\\" + Waveformpath;

                                    break;

                                case "ETSI Type 3":
                                    Waveformpath += "\\Type 3";
                                    Waveformpath = filepath + "\\" + Waveformpath;

                                    break;

                                case "ETSI Type 4":
                                    Waveformpath += "\\Type 4";
                                    Waveformpath = filepath + "\\" + Waveformpath;

                                    break;

                                case "ETSI Type 5":
                                    Waveformpath += "\\Type 5";
                                    Waveformpath = filepath + "\\" + Waveformpath;

                                    break;

                                case "ETSI Type 6":
                                    Waveformpath += "\\Type 6";
                                    Waveformpath = filepath + "\\" + Waveformpath;

                                    break;

                                case "Reference":
                                    Waveformpath += "\\Reference";
                                    Waveformpath = filepath + "\\" + Waveformpath;
                                    break;


                            }

                        
                }
                else if (cboDFSStandard.Text.IndexOf("ETSI 302") != -1)
                {
                    // EN 302 adds two hopper types whose folders are named "Pseudo Hopper" and
                    // "Pseudo Hop Chirp" rather than by number.
                    Waveformpath = "EN 302";
                        switch (cboDFSType.Text)
                            {

                                case "ETSI Type 1":

                                    Waveformpath += "\\Type 1";
                                    Waveformpath = filepath + "\\" + Waveformpath;
                                    break;

                                case "ETSI Type 2":
                                    Waveformpath += "\\Type 2";
                                    Waveformpath = filepath + "\\" + Waveformpath;

                                    break;

                                case "ETSI Type 3":
                                    Waveformpath += "\\Type 3";
                                    Waveformpath = filepath + "\\" + Waveformpath;

                                    break;

                                case "ETSI Type 4":
                                    Waveformpath += "\\Type 4";
                                    Waveformpath = filepath + "\\" + Waveformpath;

                                    break;

                                case "ETSI Type 5":
                                    Waveformpath += "\\Type 5";
                                    Waveformpath = filepath + "\\" + Waveformpath;

                                    break;

                                case "ETSI Type 6":
                                    Waveformpath += "\\Type 6";
                                    Waveformpath = filepath + "\\" + Waveformpath;

                                    break;

                                case "ETSI Hopper 1":
                                    Waveformpath += "\\Pseudo Hopper";
                                    Waveformpath = filepath + "\\" + Waveformpath;
                                    break;
                                case "ETSI Hopper 2":
                                    Waveformpath += "\\Pseudo Hop Chirp";
                                    Waveformpath = filepath + "\\" + Waveformpath;
                                    break;
                            }
                        
                }
                else if (cboDFSStandard.Text.IndexOf("Japan W53") != -1)
                    {
                        // For W53 the labels "Fixed 1" and "Fixed 2" map to the Type 1 and Type 2
                        // folders.
                        Waveformpath = "Japan W53";
                        switch (cboDFSType.Text)
                        {

                            case "Fixed 1":

                                Waveformpath += "\\Type 1";
                                Waveformpath = filepath + "\\" + Waveformpath;
                                break;

                            case "Fixed 2":
                                Waveformpath += "\\Type 2";
                                Waveformpath = filepath + "\\" + Waveformpath;

                                break;

                        }

                    }
                else if (cboDFSStandard.Text.IndexOf("Japan W56") != -1)
                {
                    // For W56 the number in each label picks the folder (Fixed 1 to 3, Variable 4
                    // to 6 become Type 1 to 6), while Hopper and Chirp go to the "W56 Hopper" and
                    // "W56 Chirp" folders.
                    Waveformpath = "Japan W56";
                    switch (cboDFSType.Text)
                    {

                        case "Fixed 1":

                            Waveformpath += "\\Type 1";
                            Waveformpath = filepath + "\\" + Waveformpath;
                            break;

                        case "Fixed 2":
                            Waveformpath += "\\Type 2";
                            Waveformpath = filepath + "\\" + Waveformpath;

                            break;

                        case "Fixed 3":
                            Waveformpath += "\\Type 3";
                            Waveformpath = filepath + "\\" + Waveformpath;

                            break;

                        case "Variable 4":
                            Waveformpath += "\\Type 4";
                            Waveformpath = filepath + "\\" + Waveformpath;

                            break;

                        case "Variable 5":
                            Waveformpath += "\\Type 5";
                            Waveformpath = filepath + "\\" + Waveformpath;

                            break;

                        case "Variable 6":
                            Waveformpath += "\\Type 6";
                            Waveformpath = filepath + "\\" + Waveformpath;

                            break;

                        case "Hopper":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\W56 Hopper";
                            break;

                        case "Chirp":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\W56 Chirp";
                            break;

                    }
                }
            }
            // The path is built with backslashes and then converted to the platform separator; on
            // Windows the separator is already a backslash, so nothing changes there.
            Waveformpath = Waveformpath.Replace('\\', Path.DirectorySeparatorChar);
            // A bare prefix left by an unmatched type, such as "FCC", is a relative name checked
            // against the process's current directory.
            if (!Directory.Exists(Waveformpath))
            {
                // The fallback is returned as written and is not passed through the separator
                // conversion above.
                return Waveformpath = "c:\\";
            }
            else
                return Waveformpath;
        }
        
        /// <summary>
        /// Unlike the parameterless overload, this one takes the standard and type as arguments,
        /// uses DefaultArbFileDirectory as the base, and does not check that the result exists. It
        /// returns "" when the base directory is missing or no standard matches, and a bare prefix
        /// such as "Other" when the type is not listed. The EN 301 version is still read from the
        /// form's radio buttons.
        /// </summary>
        public string getWaveformPath(string standard, string type)
        {
            string Waveformpath = "";

            string filepath = Misc.Load_Settings.DefaultArbFileDirectory;

            if (Directory.Exists(filepath))
            {
                // The two FCC standards are told apart by their full text; "FCC 06-96" is stored
                // under the folder "FCC 0696", without the hyphen.
                if (standard.IndexOf("FCC 06-96") != -1)
                {
                    Waveformpath = "FCC 0696";
                    switch (type)
                    {

                        case "FCC Type 1":

                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 1";
                               
                            break;

                        case "FCC Type 2":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 2";

                            break;

                        case "FCC Type 3":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 3";

                            break;

                        case "FCC Type 4":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 4";

                            break;

                        case "FCC Type 5":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 5";

                            break;

                        case "FCC Type 6":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 6";

                            break;

                        case "FCC Type 7":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 7";

                            break;

                    }
                }
                else if (standard.IndexOf("FCC 905462 D02 v01") != -1)
                {
                    // This folder name is the standard text itself, spaces included.
                    Waveformpath = "FCC 905462 D02 v01";
                    switch (type)
                    {
                        // Type 0 is listed only for this FCC standard.
                        case "FCC Type 0":
                            
                             
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 0";
                               
                            break;
                        case "FCC Type 1":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 1";

                            break;
                        case "FCC Type 2":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 2";

                            break;
                        case "FCC Type 3":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 3";

                            break;

                        case "FCC Type 4":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 4";

                            break;

                        case "FCC Type 5":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 5";

                            break;

                        case "FCC Type 6":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 6";

                            break;
                    }
                }
                else if (standard.IndexOf("ETSI 301") != -1)
                {
                    // The same radio-button order as the parameterless overload picks the EN 301
                    // version folder.
                    if (radioButton_v151.Checked)
                        Waveformpath = "EN 301 v151";
                    else if (radioButton_v161.Checked)
                        Waveformpath = "EN 301 v161";
                    else if (radioButton_v171.Checked)
                        Waveformpath = "EN 301 v171";
                    else if (radioButton_v181.Checked)
                        Waveformpath = "EN 301 v181";
                    // The ETSI, Japan and Other branches also switch on the type argument, so
                    // the result does not depend on the form's current selection.
                    switch (type)
                    {

                        case "ETSI Type 1":

                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 1";
                               
                            break;

                        case "ETSI Type 2":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 2";

                            break;

                        case "ETSI Type 3":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 3";

                            break;

                        case "ETSI Type 4":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 4";

                            break;

                        case "ETSI Type 5":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 5";

                            break;

                        case "ETSI Type 6":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 6";

                            break;

                        case "Reference":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Reference";
                            break;


                    }
                }
                else if (standard.IndexOf("ETSI 302") != -1)
                {
                    // The EN 302 mapping matches the parameterless overload, including the two
                    // hopper folders.
                    Waveformpath = "EN 302";
                    switch (type)
                    {

                        case "ETSI Type 1":

                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 1";
                               
                            break;

                        case "ETSI Type 2":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 2";

                            break;

                        case "ETSI Type 3":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 3";

                            break;

                        case "ETSI Type 4":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 4";

                            break;

                        case "ETSI Type 5":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 5";

                            break;

                        case "ETSI Type 6":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 6";

                            break;

                        case "ETSI Hopper 1":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Pseudo Hopper";
                            break;
                        case "ETSI Hopper 2":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Pseudo Hop Chirp";
                            break;
                    }
                }
                else if (standard.IndexOf("Japan W53") != -1)
                    {
                        Waveformpath = "Japan W53";
                        switch (type)
                        {

                            case "Fixed 1":

                                Waveformpath = filepath + "\\" + Waveformpath + "\\Type 1";
                               
                                break;

                            case "Fixed 2":
                                Waveformpath = filepath + "\\" + Waveformpath + "\\Type 2";

                                break;

                        }

                    }
                else if (standard.IndexOf("Japan W56") != -1)
                {
                    // The W56 mapping matches the parameterless overload, including the W56 Hopper
                    // and W56 Chirp folders.
                    Waveformpath = "Japan W56";
                    switch (type)
                    {

                        case "Fixed 1":

                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 1";
                               
                            break;

                        case "Fixed 2":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 2";

                            break;

                        case "Fixed 3":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 3";

                            break;

                        case "Variable 4":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 4";

                            break;

                        case "Variable 5":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 5";

                            break;

                        case "Variable 6":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 6";

                            break;

                        case "Hopper":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\W56 Hopper";
                            break;

                        case "Chirp":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\W56 Chirp";
                            break;

                    }
                }
                else if (standard.IndexOf("Other") != -1)
                {
                    // In the Other standard, "Hopper" maps to the Type 4 folder rather than to a
                    // named hopper folder.
                    Waveformpath = "Other";
                    switch (type)
                    {
                        case "Fixed 1":

                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 1";
                               
                            break;

                        case "Fixed 2":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 2";

                            break;

                        case "Fixed 3":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 3";

                            break;

                        case "Hopper":
                            Waveformpath = filepath + "\\" + Waveformpath + "\\Type 4";

                            break;
                    }
                }
            }
            // Separators are converted here as well, but there is no fallback path, so callers
            // receive a path that may not exist, or "".
            return Waveformpath.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The Contains check keeps each item at most once in the playback list, so pressing the
        /// button twice adds nothing new.
        /// </summary>
        private void btnAddAllFiles_Click(object sender, EventArgs e)
        {
            foreach (var item in lstAvailableFiles.Items)
            {
                if (!lstPlaybackFiles.Items.Contains(item))
                    lstPlaybackFiles.Items.Add(item);
            }
            // The total is recounted only after the loop, and the selection is cleared so the same
            // items are not left highlighted.
            upDateTotalNoFiles();
            lstAvailableFiles.ClearSelected();

        }

        private void btnAddSelectedFiles_Click(object sender, EventArgs e)
        {
            // Only the highlighted items are copied, with the same duplicate check as the add-all
            // handler.
            foreach (var item in lstAvailableFiles.SelectedItems)
            {
                if (!lstPlaybackFiles.Items.Contains(item))
                    lstPlaybackFiles.Items.Add(item);
            }
            upDateTotalNoFiles();
            lstAvailableFiles.ClearSelected();
            //Change focus to tabWaveformPlayback:
            tabControl1.Focus();
        }

        /// <summary>
        /// After removing the selected item, the selection moves to a neighbour. Example with five
        /// items: removing index 2 leaves four, and because 2 &lt; 4 index 2 is selected, which is
        /// the item that moved up. Removing index 4 leaves four, and because 4 equals Count and is
        /// not 0, index 3 is selected. When the list becomes empty, index 0 equals Count 0 and no
        /// selection is set.
        /// </summary>
        private void btnRemoveSelectedFile_Click(object sender, EventArgs e)
        {
            int index = lstPlaybackFiles.SelectedIndex;
            lstPlaybackFiles.Items.Remove(lstPlaybackFiles.SelectedItem);
            if (index < lstPlaybackFiles.Items.Count)
                lstPlaybackFiles.SelectedIndex = index;
            else if ((index == lstPlaybackFiles.Items.Count) && (index != 0))
                lstPlaybackFiles.SelectedIndex = index - 1;
        }

        /// <summary>
        /// Empties the playback list and the selected-ARB-file text box together.
        /// </summary>
        private void btnRemoveAllFiles_Click(object sender, EventArgs e)
        {
            lstPlaybackFiles.Items.Clear();
            txtSelectedArbFile.Clear();
        }

        /// <summary>
        /// Adds the double-clicked entry only when something is selected and it is not already in
        /// the playback list.
        /// </summary>
        private void lstAvailableFiles_DoubleClick(object sender, EventArgs e)
        {
            if (lstAvailableFiles.SelectedItem != null)
                if (!lstPlaybackFiles.Items.Contains(lstAvailableFiles.SelectedItem))
                    lstPlaybackFiles.Items.Add(lstAvailableFiles.SelectedItem);
        }

        /// <summary>
        /// The control is in MHz and is stored in Hz: 100 becomes 1E8, both in the form's field and
        /// on the engine.
        /// </summary>
        private void numSampleRate_ValueChanged(object sender, EventArgs e)
        {
            digitizerSampleRate = ((double)numSampleRate.Value) * 1E6;
            allTest.SampleFrequency = ((double)numSampleRate.Value) * 1E6;
            // Both the sample rate and the capture time are written before each save, so the
            // settings file always holds the current pair.
            Misc.Load_Settings.CW_CaptureSampleRate = numSampleRate.Value;
            Misc.Load_Settings.CW_CaptureTime = numCaptureDuration.Value;
            Misc.Load_Settings.SaveSettingsFile();
        }

        private void numCaptureDuration_ValueChanged(object sender, EventArgs e)
        {
            // The same value goes to the form field and the engine, and the pair is then saved as
            // in the sample-rate handler.
            captureDuration = (double)numCaptureDuration.Value;
            allTest.CaptureDuration = (double)numCaptureDuration.Value;
            Misc.Load_Settings.CW_CaptureSampleRate = numSampleRate.Value;
            Misc.Load_Settings.CW_CaptureTime = numCaptureDuration.Value;
            Misc.Load_Settings.SaveSettingsFile();
        }

        private void numPreTriggerLength_ValueChanged(object sender, EventArgs e)
        {
            // The cast through uint drops any fraction before the value becomes a double, so 2.7
            // becomes 2.0 ms.
            allTest.PreTriggerTimeMs = (double)(uint)numPreTriggerLength.Value;
            Misc.Load_Settings.CW_PreTrigLength = numPreTriggerLength.Value;
            Misc.Load_Settings.SaveSettingsFile();
        }

        /// <summary>
        /// The trigger threshold is also the analysis threshold. Setting numAnalysisThreshold2
        /// starts a chain through the two analysis-threshold handlers that sets this control again,
        /// and the chain stops because a NumericUpDown raises ValueChanged only when its value
        /// actually changes.
        /// </summary>
        private void numTriggerThreshold_ValueChanged(object sender, EventArgs e)
        {
            allTest.AnalysisThreshold = (float)numTriggerThreshold.Value;
            numAnalysisThreshold2.Value = numTriggerThreshold.Value;
            // The threshold line is redrawn before Invalidate and Refresh, so the graph repaints
            // right away with the new line.
            drawThresholdLineWithLabel();

            Misc.Load_Settings.CWMA_Threshold = numTriggerThreshold.Value;
            Misc.Load_Settings.SaveSettingsFile();
            zedGraphControl1.Invalidate();
            zedGraphControl1.Refresh();


        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so each trigger-mode handler acts
        /// only for the button that became checked. Signal trigger enables the threshold and
        /// disables the external source.
        /// </summary>
        private void btnTriggerSignal_CheckedChanged(object sender, EventArgs e)
        {
            if (btnTriggerSignal.Checked)
            {
                numTriggerThreshold.Enabled = true;
                cboExternalTriggerSource.Enabled = false;
            }
        }

        private void btnTriggerExternal_CheckedChanged(object sender, EventArgs e)
        {
            // External trigger enables the external source combo and disables the threshold.
            if (btnTriggerExternal.Checked)
            {
                numTriggerThreshold.Enabled = false;
                cboExternalTriggerSource.Enabled = true;
            }
        }

        private void btnTriggerFreeRun_CheckedChanged(object sender, EventArgs e)
        {
            // Free run needs neither input, so both are disabled.
            if (btnTriggerFreeRun.Checked)
            {
                numTriggerThreshold.Enabled = false;
                cboExternalTriggerSource.Enabled = false;
            }
        }

        private void cboExternalTriggerSource_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnSaveIQData_Click(object sender, EventArgs e)
        {
            // A zero first power sample is treated as having no capture to export.
            if (allTest.Power[0] == 0)
            {
                txtStatus.Text = "No Data available to export.!";
                return;
            }

            txtStatus.Text = "Saving IQ Data...";
            // DoEvents lets the status text paint before the modal dialog opens.
            Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;
            Stream myStream = null;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = "Save IQ Data";
            saveFileDialog1.InitialDirectory = "C:\\";
            saveFileDialog1.Filter = "Binary File| *.bin";
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // OpenFile creates or overwrites the chosen file, and the using block disposes the
                // writer and closes the stream.
                if ((myStream = saveFileDialog1.OpenFile()) != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    using (BinaryWriter writer = new BinaryWriter(myStream))
                    {
                        // Each sample is written as two 4-byte floats, power then time, in
                        // BinaryWriter's little-endian order. For example, 1000 samples give an
                        // 8000-byte file. Time must be at least as long as Power.
                        for (int count = 0; count < allTest.Power.Length; count++)
                        {
                            float powerReading = allTest.Power[count];
                            float time = allTest.Time[count];
                            writer.Write(powerReading);
                            writer.Write(time);
                        }
                    }
                    txtStatus.Text = "Done!";
                }
            }
            // The cursor is restored whether or not the dialog was confirmed.
            this.Cursor = Cursors.Default;
        }

        private void panelGraph_Resize(object sender, EventArgs e)
        {
            // Any resize of the graph panel re-runs the layout in SetSize.
            SetSize();
        }

        private void numReferenceLevel_ValueChanged(object sender, EventArgs e)
        {
            // The reference level is the top of the Y axis. AxisChange recalculates the scale, and
            // Invalidate and Refresh then repaint it immediately.
            zedGraphControl1.GraphPane.YAxis.Scale.Max = (double)numReferenceLevel.Value;
            Misc.Load_Settings.CW_RefLevel = numReferenceLevel.Value;
            Misc.Load_Settings.SaveSettingsFile();
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            zedGraphControl1.Refresh();
        }

        private void btnCCAStart_Click(object sender, EventArgs e)
        {
            // A nonzero TestStatus means a run is in progress, so clicks are ignored until it
            // returns to 0.
            if (TestStatus != 0) 
                return;

            if (btnCACStart.Text == "Prepare")
            {
                //Read Settings:
                setupTestStandard();
                // The digitizer check comes after setupTestStandard and before ExecuteTest, so no
                // test starts without a digitizer.
                if (Misc.Load_Settings.DigitizerType == digType_t.None)
                {
                    txtStatus.Text = "Require Digitizer to perform analysis. No action taken!";
                    return;
                }

                // The status returned here is examined only after the results are cleared and the
                // controls are disabled.
                TestStatus = allTest.ExecuteTest();

                ClearAnalysisResults();

                txtStatus.Text = "Preparing Capture Settings...";

                //Disable Controls:
                string[] disable_Ctrl_for_test = new string[]{"tabCaptureWaveform","numDelay","tabControl1","button_Abort","button_CACTrig","progressBar_CAC",
                    "txtStatus","btnCACStart","label_Status","txtBootStatus","btnCaptureAndT1",
                    "pictureBox1","pictureBox2","pictureBox3","pictureBox4","pictureBox5",
                    "groupBox_LoRfRef","textBox_LockStatus"};
                DisableFormControls(disable_Ctrl_for_test);
                // The start button stays disabled during preparation; the wait loop below treats
                // it becoming enabled again as an abort.
                button_Abort.Visible = true;
                button_Abort.BringToFront();
                btnCACStart.Enabled = false;
                label_Status.Focus();
                Application.DoEvents();

                // "---" stays until Start Capture fills in the ARB length in ms.
                lblArbFilePlayLength.Text = "---";

                // On failure every control but the three named ones is re-enabled, the abort
                // button is hidden and TestStatus is reset.
                if (TestStatus != 0)
                {
                    string[] enable_rctrl = new string[] { "radioButton_ARB", "radioButton_Sequence", "numDelay" };
                    EnableFormControls(enable_rctrl);
                    button_Abort.Visible = false;
                    TestStatus = 0;
                    return;
                }

                // Waits until Armed becomes true, handling the window's messages meanwhile so that
                // the abort button and the engine's TestAborted (an Invoke) get through. An abort
                // re-enables this button and ends the wait.
                while (allTest.Armed != true)
                {
                    Application.DoEvents();
                    if (btnCACStart.Enabled)
                        return;
                    System.Threading.Thread.Sleep(50);
                }

                // Once the engine reports Armed, the button is re-enabled and its text changes, so
                // the next click takes the Start Capture branch.
                btnCACStart.Enabled = true;

                txtStatus.Text = "Ready to Capture!";
                btnCACStart.Text = "Start Capture";
                btnCACStart.TextAlign = ContentAlignment.MiddleRight;
                // The Start image is loaded from the program's install location under
                // Resources\Logos.
                string imagepath = Path.Combine(Load_Settings.ProgramFiles_Location, "Resources", "Logos", "Start.jpg");
                btnCACStart.Image = new Bitmap(imagepath);
                btnCACStart.ImageAlign = ContentAlignment.MiddleLeft;

                // The combo text is turned into an enum name by replacing spaces with underscores,
                // so "Channel Move 12 Auto" parses as Channel_Move_12_Auto. Enum.Parse throws when
                // the text matches no name. The Capture and T1 and trigger buttons are hidden for
                // the two automatic channel-move modes or when SMB output is None.
                if ((CacSelect_t)(Enum.Parse(typeof(CacSelect_t), cboCACSelect.SelectedItem.ToString().Replace(" ","_"))) ==
                                                                                CacSelect_t.Channel_Move_12_Auto || 
                    (CacSelect_t)(Enum.Parse(typeof(CacSelect_t), cboCACSelect.SelectedItem.ToString().Replace(" ",
                                                                                 "_"))) == CacSelect_t.Channel_Move_24_Auto ||
                    allTest.SmbOut == SmbMode_t.None)
                {
                    btnCaptureAndT1.Visible = false;
                    btnCaptureAndT1.Enabled = false;
                    button_CACTrig.Visible = false;
                    button_CACTrig.Enabled = false;
                }
                else
                {
                    btnCaptureAndT1.Visible = true;
                }

                btnCACStart.Focus();

                //Issue a warning, if the CM Test is 12s duration and the selected arb file is more than 10 s length
                if ((allTest.TestType == Tests_t.ChannelMove &&
                            allTest.ARBFileLength >= 10.00))
                {
                    // ARBFileLength is in seconds (it is later multiplied by 1000 and shown as
                    // ms), so a channel-move test with a file of 10 s or more is stopped through
                    // the abort handler and the form stays unarmed.
                    MessageBox.Show("Arb file Length is too large & not applicable for 12s Channel Move Test, Please change the arb file!",
                                    "ABR File Warning",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    button_Abort_Click(null,null);
                    return;
                }
                
            }
            else
            {
                //Ready to Start Capture
                btnCaptureAndT1.Visible = false;
                txtStatus.Text = "Capturing Data...";
                // The status box loses 220 pixels of width and is set to 20 pixels high while
                // capturing.
                txtStatus.Size = new Size(txtStatus.Width - 220, 20);

                // The progress span is the capture duration plus 11, so a duration of 12 gives 23.
                progressBarDuration = allTest.CaptureDuration + 11;

                // timer1 ticks every 10 ms, and TickStart records the start in
                // Environment.TickCount milliseconds.
                timer1.Interval = 10; 
                timer1.Enabled = true;
                timer1.Start();
                TickStart = Environment.TickCount;
                
                btnCACStart.Visible = false;
                // Seconds are shown as milliseconds rounded to two places, so 0.0123 becomes "12.3
                // ms".
                lblArbFilePlayLength.Text = Math.Round(allTest.ARBFileLength * 1000, 2).ToString() + " ms";

                lblAnalysisArbFile.Text = txtPlayCaptureFile.Text;
                
                // The manual trigger button appears only for tests other than channel move and
                // 802.11h, and only when SMB output is configured.
                if (allTest.TestType != Tests_t.ChannelMove &&
                    allTest.TestType != Tests_t.IEEE80211h &&
                    allTest.SmbOut != SmbMode_t.None)
                {
                    button_CACTrig.Enabled = true;
                    button_CACTrig.Visible = true;
                    button_CACTrig.BringToFront();
                }
                button_CACTrig.Focus();
                // The capture is triggered last, after all the UI changes for the running state
                // are made.
                allTest.CaptureTrigger();
            }
        }
        
        /// <summary>
        /// Engine events may be raised off the UI thread. Invoke runs the handler on the form's
        /// thread and blocks the raising thread until it finishes, while Sleep(0) first gives up
        /// the rest of the current time slice.
        /// </summary>
        private void allTest_TestComplete(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(0);
            this.Invoke(new Action(TestComplete));
        }
     
        private void allTest_TestAborted(object sender, EventArgs e)
        {
            // Marshalled the same way; the Prepare wait loop depends on this getting through while
            // it pumps messages.
            this.Invoke(new Action(TestAborted));
        }

        private void allTest_PlayingFinished(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(0);
            // Playback completion is marshalled to the UI thread like test completion.
            this.Invoke(new Action(PlyingFinished));
        }

        private void btnSelectPlayCaptureFile_Click(object sender, EventArgs e)
        {
            selectDFSWaveform.ShowDialog();

            // Only a confirmed dialog changes anything. The ETSI version radio button is synced
            // from the saved setting first, so refreshChartStandards sees the matching version.
            if (selectDFSWaveform.okClicked)
            {
                switch (Load_Settings.CW_ETSIVersion)
                {
                    case Load_Settings.ETSIVersions.v151:
                        radioButton_v151.Checked = true;
                        break;
                    case Load_Settings.ETSIVersions.v161:
                        radioButton_v161.Checked = true;
                        break;
                    case Load_Settings.ETSIVersions.v171:
                        radioButton_v171.Checked = true;
                        break;
                    case Load_Settings.ETSIVersions.v181:
                        radioButton_v181.Checked = true;
                        break;
                }
                // Assigning the path raises txtPlayCaptureFile_TextChanged, which hands the file
                // to the engine.
                txtPlayCaptureFile.Text = selectDFSWaveform.FileLocation;
                refreshChartStandards();
            }
        }

        private void txtPlayCaptureFile_TextChanged(object sender, EventArgs e)
        {
            if (ignorePlayCaptureFileChange)
                ignorePlayCaptureFileChange = false;
            // The extension test is exact and case-sensitive. For a .pxs file the engine gets the
            // containing directory, while an .aiq file is passed as the file itself.
            if (Path.GetExtension(txtPlayCaptureFile.Text) == ".pxs")
            {
                allTest.ArbFile = Path.GetDirectoryName(txtPlayCaptureFile.Text);
                EnablePlayCaptureModes();
                return;
            }
            if (Path.GetExtension(txtPlayCaptureFile.Text) == ".aiq")
            {
                allTest.ArbFile = txtPlayCaptureFile.Text;
                EnablePlayCaptureModes();
                return;
            }
            //Error - so block all modes.
             DisablePlayCaptureModes();
             ignorePlayCaptureFileChange = true;
             txtPlayCaptureFile.Text = "Error: File Not Found";
        }

        private void numAnalysisThreshold_ValueChanged(object sender, EventArgs e)
        {
            // The mirror control is updated first, then the engine threshold, and the ASCII report
            // is rebuilt from the first line chosen in FirstLineOfReportNUD for as many lines as
            // fit in the results box.
            numAnalysisThreshold2.Value = numAnalysisThreshold.Value;
            allTest.AnalysisThreshold = (float)numAnalysisThreshold.Value;
            txtAnalysisResults.Text = allTest.GetAsciiReport((int)FirstLineOfReportNUD.Value, totalAvailableLines(txtAnalysisResults), true);
            // Syncing the trigger threshold completes the cycle among the three threshold
            // controls, which ends once all hold the same value.
            numTriggerThreshold.Value = numAnalysisThreshold.Value;
        }

        private void numAnalysisThreshold2_ValueChanged(object sender, EventArgs e)
        {
            numAnalysisThreshold.Value = numAnalysisThreshold2.Value;
            allTest.AnalysisThreshold = (float)numAnalysisThreshold2.Value;
            // When the threshold line is shown, the menu click handler is reused to redraw it at
            // the new level.
            if (itemShowAnalThresholdLine.Checked)
                itemShowAnalThresholdLine_Click(null, null);
        }

        private void txtSelectedArbFileDirectory_TextChanged(object sender, EventArgs e)
        {
            selectedArbFileDirectory = txtSelectedArbFileDirectory.Text;
            
            // Empty text, blank text and the "..." placeholder clear the available list without
            // touching the settings file.
            if (txtSelectedArbFileDirectory.Text.Trim().Length == 0 || txtSelectedArbFileDirectory.Text == "...")
            {
                lstAvailableFiles.Items.Clear();
                return;
            }

            if (Directory.Exists(selectedArbFileDirectory))
            {
                // The four sequenced types (FCC Type 5, FCC Type 6, W56 Chirp and W56 Hopper) list
                // PXS files and set up sequenced playback, but only when Sequence mode is
                // selected; every other case lists ARB files.
                if(cboDFSType.Text == "FCC Type 5" && radioButton_Sequence.Checked)
                {
                    GetAvialableFiles(selectedArbFileDirectory , FileType.PXS);
                    SetupSequencedPlayback(RadarType.FCCType5 , false);
                }
                else if (cboDFSType.Text == "FCC Type 6" && radioButton_Sequence.Checked)
                {
                    GetAvialableFiles(selectedArbFileDirectory , FileType.PXS );
                    SetupSequencedPlayback(RadarType.FCCType6 , false);
                }
                else if (cboDFSType.Text == "Chirp" && radioButton_Sequence.Checked)
                {
                    GetAvialableFiles(selectedArbFileDirectory , FileType.PXS );
                    SetupSequencedPlayback(RadarType.JapanW56Chirp , false);
                }
                else if (cboDFSType.Text == "Hopper" && radioButton_Sequence.Checked)
                {
                    GetAvialableFiles(selectedArbFileDirectory , FileType.PXS );
                    SetupSequencedPlayback(RadarType.JapanW56Hopper , false);
                }
                else
                {
                    GetAvialableFiles(selectedArbFileDirectory , FileType.ARB);
                    // The "default saved" label is hidden here and shown again by
                    // btnSaveArbDirectoryDefault_Click.
                    lblArbFileDirectoryDefaultSaved.Visible = false;
                }
            }
            else
            {
                txtStatus.Text = "Error: " + selectedArbFileDirectory + " Does not Exist";
                // Clearing the text re-enters this handler, which empties the list and returns
                // early; this call then goes on to recount the files and saves the now-empty
                // directory.
                txtSelectedArbFileDirectory.Text = null;
                lstAvailableFiles.Items.Clear();
            }
            upDateTotalNoFiles();
            Misc.Load_Settings.PBW_txtSelectedArbFileDirectory = txtSelectedArbFileDirectory.Text;
            Misc.Load_Settings.SaveSettingsFile();
        }

        private void btnSaveArbDirectoryDefault_Click(object sender, EventArgs e)
        {
            // The default is stored both on the options form and in the settings file, so both
            // hold the same directory.
            optionsForm.defaultArbFileDirectory = selectedArbFileDirectory;
            Misc.Load_Settings.DefaultArbFileDirectory = selectedArbFileDirectory;
            Misc.Load_Settings.SaveSettingsFile();
            lblArbFileDirectoryDefaultSaved.Visible = true;
        }

        //A binary search to find the sample eariliest before valueToFind
        private uint BinarySearchTime(float valueToFind)
        {
            // The search relies on results.Time being in ascending order. It starts at the middle
            // sample with a step of a quarter of the sample count and loops until Time[i] < value
            // < Time[i+1].
            int startIndex = (int)(allTest.NumberOfSamples / 2);
            int step = startIndex / 2;

            // Reading Time[startIndex + 1] requires startIndex to be at most Length - 2, which the
            // clamp on upward moves keeps.
            while (allTest.results.Time[startIndex] >= valueToFind || allTest.results.Time[startIndex + 1] <= valueToFind)
            {
                if (allTest.results.Time[startIndex] > valueToFind)
                {
                    startIndex -= step;
                    // Downward moves are clamped at index 0.
                    if (startIndex < 0) { startIndex = 0; }
                    // Once a move is made with a step of 1, that index is returned without testing
                    // the bracket again.
                    if (step == 1) { return (uint)startIndex; }
                    // Odd steps round up when halved, so the step shrinks toward 1 without
                    // skipping it. Example: 8 samples with times 0 to 7 and a value of 2.5: start
                    // 4, step 2, move to 2, step 1; then Time[2] = 2 and Time[3] = 3 bracket the
                    // value and 2 is returned.
                    step = ((step & 1) != 0) ? (step + 1) / 2 : step / 2;

                }
                else if (allTest.results.Time[startIndex] < valueToFind)
                {
                    startIndex += step;
                    // Upward moves are clamped at Length - 2, so the +1 read stays inside the
                    // array.
                    if (startIndex >= allTest.results.Time.Length - 1) { startIndex = allTest.results.Time.Length - 2; }
                    if (step == 1) { return (uint)startIndex; }
                    step = ((step & 1) != 0) ? (step + 1) / 2 : step / 2;
                }
                else
                {
                    // An exact match returns that sample's own index. For a value of 3 in the
                    // example above, the search moves from 2 to 3 with a step of 1 and returns 3.
                    return (uint)startIndex;
                }
            }
            return (uint)startIndex;
        }
    }
}
