/*
 * Event handlers for the main form's playback, graph, printing and menu features. Zooming or
 * panning the graph rebuilds a single curve from allTest.results. The handler finds the visible
 * time range by binary search, then plots either every sample or one peak per block. The play and
 * stop buttons drive allTest.PlayOnly and switch the status box and controls between playing and
 * idle, sharing the playBackFinished and spaceKeyHandled flags. Alt+F4 is caught in KeyDown
 * through isALTF4Pressed, and FormClosing then routes it to ExitApplication. Printing writes a CSV
 * report to a temp file, and docPrint_PrintPage reads it back page by page through myReader.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using SeldaLia;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using Misc;
using System.Text.RegularExpressions;
using System.Security.Permissions;
using System.IO;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Drawing.Text;

namespace SeldaLia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Rebuilds the one zoom curve (myCurve, filled from myList) each time the visible X range
        /// changes, so only samples inside the view are drawn. Markers and the analysis threshold
        /// line are then redrawn for the new range.
        /// </summary>
        private void zedGraphControl1_ZoomEvent(ZedGraph.ZedGraphControl sender, ZedGraph.ZoomState oldState, ZedGraph.ZoomState newState)
        {

            #region Handling Zoomin & Zoomout
            // Only zoom and pan changes are handled; any other zoom state type leaves the graph as
            // it is.
            if (newState.Type == ZoomState.StateType.Zoom || newState.Type == ZoomState.StateType.Pan)
            {
                // With no curves on the pane there is nothing to re-plot, and the handler does
                // nothing.
                if (zedGraphControl1.GraphPane.CurveList.Count != 0)
                {
                    GraphPane pane = zedGraphControl1.GraphPane;
                    // The old zoom curve is removed and emptied before the checks below. If the
                    // early return is taken, the graph is left without a zoom curve.
                    pane.CurveList.Remove(myCurve);        //Removing last curve form pane
                    myList.Clear();
                    myCurve.Clear();
                    // Re-plotting continues only if power was detected, or if the test is a
                    // Playback or TestWaveform test.
                    if (!allTest.PowerDetected)
                        if ((allTest.TestType != Tests_t.Playback) && allTest.TestType != Tests_t.TestWaveform)
                            return;

                    // The axis limits are rounded to 9 decimals and cast to float, and these are
                    // the time values passed to BinarySearchTime.
                    float XZmin = (float)(Math.Round(pane.XAxis.Scale.Min, 9)); //Current Zoomed Minimum
                    float XZmax = (float)(Math.Round(pane.XAxis.Scale.Max, 9)); //Current Zoomed Maximum
                    int currentPointsInterval = 0;
                    int currentPointsMaximum = 0;
                    try
                    {
                        // Both view edges are turned into sample indices in allTest.results.
                        // Convert.ToInt32 below throws if an index exceeds int.MaxValue, and the
                        // catch reports it as a zoom warning.
                        uint firstPointPosition = BinarySearchTime(XZmin);
                        uint lastPointPosition = BinarySearchTime(XZmax);

                        currentPointsInterval = Convert.ToInt32(firstPointPosition);
                        currentPointsMaximum = Convert.ToInt32(lastPointPosition);

                        int blockStart = currentPointsInterval;
                        int blockSize = 0;
                        // This count of samples between the two edges chooses the drawing mode:
                        // full detail up to 40000, peak decimation up to 60001000, and no new
                        // curve above that.
                        int pointsInView = currentPointsMaximum - currentPointsInterval;
                        if (pointsInView <= 40000)
                        {
                            // Every sample from the first index up to one before the last is
                            // plotted, so the sample at lastPointPosition itself is left out.
                            for (int cnt = currentPointsInterval; cnt <= currentPointsMaximum - 1; cnt++)
                            {
                                myList.Add(allTest.results.Time[cnt], allTest.results.Power[cnt]);
                            }
                            myCurve = pane.AddCurve("myCurve", myList, Color.Lime, SymbolType.Circle);
                        }
                        else if (pointsInView <= 60001000)
                        {
                            // Decimation step: each plotted point stands for blockSize samples,
                            // which keeps the plot near 40000 points. For example, 2,000,000
                            // samples in view gives a step of 50, so about 40000 points are drawn.
                            blockSize = pointsInView / 40000;
                            // Item1 is the sample index of the block maximum, used to look up its
                            // time, and Item2 is the power value plotted.
                            Tuple<int, double> localMax = null;
                            // In each step only the largest power value in the block is kept,
                            // placed at its own time, so short pulses stay visible after
                            // decimation. blockStart moves forward one block per pass, in step
                            // with cnt.
                            for (int cnt = currentPointsInterval; cnt <= currentPointsMaximum - blockSize; cnt += blockSize)
                            {
                                localMax = MaxpointFinder.GetMaximum(allTest.results.Power, blockStart, blockSize);
                                myList.Add(allTest.results.Time[localMax.Item1], localMax.Item2);
                                blockStart += blockSize;
                            }
                            myCurve = pane.AddCurve("myCurve", myList, Color.Lime, SymbolType.Circle);
                        }
                        // The curve is tagged with Tag_t.Zoom, cast to int, so other code can tell
                        // this curve apart from other curves on the pane.
                        myCurve.Tag = ((int)Tag_t.Zoom);
                    }
                    catch (Exception zeh)
                    {
                        // Any failure while reading the results or adding the curve is shown as a
                        // warning. The marker, threshold and refresh steps below still run.
                        MessageBox.Show(zeh.Message, "DFS: Zooming", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // to be executed while zooming
                    if (this.MarkerLastActivity.Checked == true)
                    {
                        // The marker and threshold handlers are re-run with null arguments so
                        // their overlays are redrawn against the new axis range.
                        this.MarkerLastActivity_Click(null, null);
                    }

                    if (itemShowAnalThresholdLine.Checked == true)
                    {
                        this.itemShowAnalThresholdLine_Click(null, null);
                    }

                    CheckMarkerIsPresent();
                  
                
                    // Refresh repaints the control with the new curve and overlays in one pass.
                    this.zedGraphControl1.Refresh();
                }                                       //	Else condition Capture Graph not shown!
            }
            #endregion
        }

        /// <summary>
        /// User inputs are saved before ExitApplication runs, so the current settings are written
        /// on exit.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.SaveUserInputs();
            this.ExitApplication();
        }

        /// <summary>
        /// Expected job length in seconds. timer1_Tick compares elapsed seconds against this value
        /// to get a percentage.
        /// </summary>
        private double progressBarDuration { get; set; }

        /// <summary>
        /// Advances progressBar_CAC from the time elapsed since TickStart, painting "In
        /// Progress..." over the bar on each tick. The bar only moves forward and is never set past
        /// 100.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                progressBar_CAC.Visible = true;
                // The text is drawn straight onto the bar's surface on every tick, so it shows
                // again after each repaint of the bar.
                progressBar_CAC.CreateGraphics().DrawString("In Progress...", new Font("Arial", (float)8.25, FontStyle.Regular), Brushes.DarkGreen, new PointF(progressBar_CAC.Width / 2 - (30), progressBar_CAC.Height / 2 - (7)));
                progressBar_CAC.Style = ProgressBarStyle.Continuous;

                // TickCount is in milliseconds, so dividing by 1000 gives seconds. For example,
                // 15000 ms elapsed with a 60 s duration gives 15 / 60 * 100 = 25 percent.
                double percentageCompleted = (System.Environment.TickCount - TickStart) / 1000.0;
                percentageCompleted = (percentageCompleted / progressBarDuration) * 100.0;

                // Above 100 percent nothing is assigned, which keeps Value within range. A zero
                // duration gives an infinite or NaN ratio, which fails this test too.
                if (percentageCompleted <= 100.0)
                {
                    // If the new value is not above PrevPercJobDone, the bar is not moved back or
                    // repeated.
                    if (percentageCompleted <= PrevPercJobDone)
                        return;
                    progressBar_CAC.Value = (int)(percentageCompleted);
                    // TimerPercent rescales Value against the bar's Maximum. With Maximum 200 and
                    // Value 50 it becomes 25.
                    TimerPercent = (int)(((double)progressBar_CAC.Value / progressBar_CAC.Maximum) * 100);
                }
            }
            catch (Exception exce)
            {
                MessageBox.Show(exce.Message);
            }
        }

        private void numDelay_ValueChanged(object sender, EventArgs e)
        {
            // Every change of the delay box is copied straight into the test object as a double.
            allTest.DelayBeforePulse = (double)numDelay.Value;
        }

        /// <summary>
        /// Starts playback of the selected waveform file, or a CW signal, in the mode set in
        /// allTest.Playmode. Each mode branch calls PlayOnly(true). A zero result shows the
        /// "Playing..." state, and any other result restores the idle state and marks playback
        /// finished.
        /// </summary>
        private void btnPlayARBFile_Click(object sender, EventArgs e)
        {

            // This flag is cleared now and set back to true by the failure branches below and by
            // btnStopPlayback_Click.
            playBackFinished = false;

            if (this.cboPlaybackMode.SelectedIndex != (int)Constants.PlaybackMode.cwPlayback)
            {
                // This is a substring test only. A path such as "a.pxs.bak" passes here but fails
                // the extension check further down.
                if (!this.txtSelectedArbFile.Text.Contains(".pxs") && !this.txtSelectedArbFile.Text.Contains(@".aiq"))
                {
                    txtStatus.Text = "Please select the waveform..";
                    return;
                }
            }

            #region "Disabling Form Controls..."

            // The names in this list are passed to DisableFormControls, which decides how each
            // named control is treated.
            DisableFormControls(new string[] { "groupBox6", "numDelay", "grpRFControls", "", "lblOutputLevel",
                                               "numDutPeakInputLevel", "label5", "lbl_PlayBackStatus", "txtBox_PlayBackStatus",
                                               "tabPlaybackWaveform", "tabControl1", "txtStatus", "label_Status", "txtBootStatus",
                                               "btnStopPlayback", "groupBox_LoRfRef", "textBox_LockStatus" });
            #endregion


            #region "Validating the file extensions..."

            txtStatus.Text = "Validating Settings...";

            if (this.cboPlaybackMode.SelectedIndex != (int)Constants.PlaybackMode.cwPlayback)
            {
                // A .pxs selection is played from its containing directory, while an .aiq file is
                // played from its full path. For any other extension the method returns with the
                // controls in whatever state DisableFormControls left them.
                if (Path.GetExtension(this.txtSelectedArbFile.Text) == ".pxs")
                    allTest.ArbFile = Path.GetDirectoryName(this.txtSelectedArbFile.Text);
                else if (Path.GetExtension(this.txtSelectedArbFile.Text) == ".aiq")
                    allTest.ArbFile = this.txtSelectedArbFile.Text;
                else
                    return;
            }

            #endregion

            // The DUT peak input level box is always enabled before playback starts.
            numDutPeakInputLevel.Enabled = true; //make sure this settings is always enabled before playback
            // DoEvents lets the "Validating Settings..." status and the control changes paint
            // before PlayOnly runs on the UI thread.
            Application.DoEvents();

            #region playmode =1 , ARB Sequence
            if (allTest.Playmode == PlayMode_t.ARBFile_Sequence)
            {
                this.btnStopPlayback.Visible = true;
                this.btnPlayArbFile.Enabled = false; //make sure after starting a playback you cannot start another session


                // Only a zero return from PlayOnly is treated as a successful start.
                if (allTest.PlayOnly(true) == 0)
                {
                    txtBox_PlayBackStatus.Enabled = true;
                    txtBox_PlayBackStatus.BackColor = Color.Green;
                    txtBox_PlayBackStatus.Text = "Playing...";
                    txtBox_PlayBackStatus.ForeColor = Color.White;
                    // The status line shows the repeat count currently in numRepeatCount.
                    txtStatus.Text = string.Format("Playing ARB File {0} times...", numRepeatCount.Value);
                    this.tabPlaybackWaveform.Focus();
                }
                else
                {
                    this.btnStopPlayback.Visible = false;
                    this.btnPlayArbFile.Visible = true;
                    txtBox_PlayBackStatus.Text = "Idle";
                    txtBox_PlayBackStatus.BackColor = SystemColors.Control;
                    txtBox_PlayBackStatus.ForeColor = Color.Black;
                    txtStatus.Text = "";

                    // The same three control names are passed back to EnableFormControls in every
                    // path that returns the form to idle.
                    EnableFormControls(new string[] { "radioButton_ARB", "radioButton_Sequence", "numDelay" });

                    playBackFinished = true;
                    spaceKeyHandled = false;
                    this.numDutPeakInputLevel.Focus();
                    // Focus goes back to the peak input level box with its whole numeric text
                    // selected, ready to be typed over.
                    this.numDutPeakInputLevel.Select(0, this.numDutPeakInputLevel.Value.ToString().Length);
                }
                return;
            }
            #endregion

            #region playmode = 0. ARB One shot
            if (allTest.Playmode == PlayMode_t.Single)
            {
                this.btnStopPlayback.Visible = true;
                this.btnPlayArbFile.Visible = false; //make sure after starting a playback you cannot start another session

                if (allTest.PlayOnly(true) == 0)
                {
                    txtBox_PlayBackStatus.Enabled = true;
                    txtBox_PlayBackStatus.BackColor = Color.Green;
                    txtBox_PlayBackStatus.Text = "Playing...";
                    txtBox_PlayBackStatus.ForeColor = Color.White;
                    txtStatus.Text = "Playing ARB File...";
                    this.tabPlaybackWaveform.Focus();
                }
                else
                {
                    this.btnStopPlayback.Visible = false;
                    this.btnPlayArbFile.Visible = true;
                    txtBox_PlayBackStatus.Text = "Idle";
                    txtBox_PlayBackStatus.BackColor = SystemColors.Control;
                    txtBox_PlayBackStatus.ForeColor = Color.Black;
                    txtStatus.Text = "";

                    EnableFormControls(new string[] { "radioButton_ARB", "radioButton_Sequence", "numDelay" });

                    playBackFinished = true;
                    spaceKeyHandled = false;
                    this.numDutPeakInputLevel.Focus();
                    this.numDutPeakInputLevel.Select(0, this.numDutPeakInputLevel.Value.ToString().Length);
                }
                return;
            }
            #endregion

            #region playmode =2 or 3, ARB Continuous or CW

            // Continuous ARB and CW share one branch and differ only in the status text. A
            // Playmode outside the handled values matches no branch here, and no playback is
            // started.
            if (allTest.Playmode == PlayMode_t.Continuous || allTest.Playmode == PlayMode_t.ContinuousCW)
            {
                this.btnStopPlayback.Visible = true;
                this.btnPlayArbFile.Visible = false; //make sure after starting a playback you cannot start another session

                if (allTest.PlayOnly(true) == 0)
                {
                    txtBox_PlayBackStatus.Enabled = true;
                    txtBox_PlayBackStatus.BackColor = Color.Green;
                    txtBox_PlayBackStatus.Text = "Playing...";
                    txtBox_PlayBackStatus.ForeColor = Color.White;
                    if (allTest.Playmode == PlayMode_t.Continuous)
                        txtStatus.Text = "Playing ARB File Continuously...";
                    else
                        txtStatus.Text = "Playing CW Signal...";
                    this.tabPlaybackWaveform.Focus();
                }
                else
                {
                    this.btnStopPlayback.Visible = false;
                    this.btnPlayArbFile.Visible = true;
                    txtBox_PlayBackStatus.Text = "Idle";
                    txtBox_PlayBackStatus.BackColor = SystemColors.Control;
                    txtBox_PlayBackStatus.ForeColor = Color.Black;
                    txtStatus.Text = "";

                    EnableFormControls(new string[] { "radioButton_ARB", "radioButton_Sequence", "numDelay" });

                    playBackFinished = true;
                    spaceKeyHandled = false;
                    this.numDutPeakInputLevel.Focus();
                    this.numDutPeakInputLevel.Select(0, this.numDutPeakInputLevel.Value.ToString().Length);
                }


            }
            #endregion
        }

        /// <summary>
        /// When the close came from Alt+F4 as a user close, the close is cancelled and
        /// ExitApplication does the shutdown instead. The flag is cleared so a later close is not
        /// intercepted, and every other close passes through unchanged.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isALTF4Pressed)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                    e.Cancel = true;

                isALTF4Pressed = false;
                this.ExitApplication();
            }

        }

        /// <summary>
        /// Maps the SMB marker combo index to allTest.SmbOut and stores the index in the settings
        /// file on every change. Indices 0 to 3 map the same way in both branches.
        /// </summary>
        private void cboSMBMarker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For Playback and TestWaveform tests, index 4 falls to the default and gives None.
            // Play_trigger can only be chosen for the other test types.
            if (allTest.TestType == Tests_t.Playback || allTest.TestType == Tests_t.TestWaveform)
                switch (cboSMBMarker.SelectedIndex)
                {
                    case 0:
                        allTest.SmbOut = SmbMode_t.Pulse_trigger;
                        break;
                    case 1:
                        allTest.SmbOut = SmbMode_t.Pulse_Marker;
                        break;
                    case 2:
                        allTest.SmbOut = SmbMode_t.Play_Marker;
                        break;
                    case 3:
                        allTest.SmbOut = SmbMode_t.None;
                        break;
                    default:
                        allTest.SmbOut = SmbMode_t.None;
                        break;
                }
            else
                switch (cboSMBMarker.SelectedIndex)
                {
                    case 0:
                        allTest.SmbOut = SmbMode_t.Pulse_trigger;
                        break;
                    case 1:
                        allTest.SmbOut = SmbMode_t.Pulse_Marker;
                        break;
                    case 2:
                        allTest.SmbOut = SmbMode_t.Play_Marker;
                        break;
                    case 3:
                        allTest.SmbOut = SmbMode_t.None;
                        break;
                    case 4:
                        allTest.SmbOut = SmbMode_t.Play_trigger;
                        break;
                    default:
                        allTest.SmbOut = SmbMode_t.None;
                        break;
                }

            // The raw combo index is stored, not the SmbOut value, so a saved 4 reads back as None
            // under Playback or TestWaveform.
            Load_Settings.SMBMarker2_Index = cboSMBMarker.SelectedIndex;
            Load_Settings.SaveSettingsFile();
        }

        /// <summary>
        /// PlayOnly(false) ends playback, and the form is returned to the same idle state the
        /// failed-start branches set.
        /// </summary>
        private void btnStopPlayback_Click(object sender, EventArgs e)
        {
            allTest.PlayOnly(false);
            this.btnStopPlayback.Visible = false;
            this.btnPlayArbFile.Visible = true;
            txtBox_PlayBackStatus.Text = "Idle";
            txtBox_PlayBackStatus.BackColor = SystemColors.Control;
            txtBox_PlayBackStatus.ForeColor = Color.Black;
            txtStatus.Text = "Done!";
            EnableFormControls(new string[] { "radioButton_ARB", "radioButton_Sequence", "numDelay" });

            playBackFinished = true;
            spaceKeyHandled = false;
        }
        /// <summary>
        /// Alt+F4 only raises isALTF4Pressed here, and MainForm_FormClosing acts on it. Ctrl+S is
        /// passed on to the menu item that saves user inputs.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.F4)
                this.isALTF4Pressed = true;

            if (e.Control && e.KeyCode == Keys.S)
            {
                //Handles Save Settings Ctr+S on Main Form
                this.toolStripMenuItem3.PerformClick();
            }

        }
        /// <summary>
        /// The CCA start and CAC trigger handlers are run in that order with placeholder arguments,
        /// and the combined button is disabled afterwards.
        /// </summary>
        private void btnCaptureAndT1_Click(object sender, EventArgs e)
        {
            this.btnCCAStart_Click(new object(), new EventArgs());
            this.button_CACTrig_Click(new object(), new EventArgs());
            this.btnCaptureAndT1.Enabled = false;
        }
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }

        /// <summary>
        /// When Sequence is selected and the directory exists, the waveform path is rebuilt from
        /// the current standard and type. The file list is then refilled through the TextChanged
        /// handler.
        /// </summary>
        private void radioButton_Sequence_CheckedChanged(object sender, EventArgs e)
        {
            selectedArbFileDirectory = txtSelectedArbFileDirectory.Text;
            txtPlayCaptureFile.BackColor = SystemColors.Control;
            // The "..." placeholder or a blank path means no directory has been chosen, so nothing
            // is loaded.
            if (selectedArbFileDirectory == "..." || selectedArbFileDirectory.Trim().Length == 0)
                return;

            if (this.radioButton_Sequence.Checked && Directory.Exists(selectedArbFileDirectory))
            {
                this.lstAvailableFiles.Items.Clear();
                txtSelectedArbFileDirectory.Text = getWaveformPath(cboDFSStandard.Text, cboDFSType.Text);
                // The handler is called directly because TextChanged does not fire when the
                // rebuilt path equals the current text, so the list would otherwise stay empty.
                txtSelectedArbFileDirectory_TextChanged(null, null);
            }
        }

        /// <summary>
        /// When ARB is selected, the list is filled with .aiq files found one level down, in each
        /// subfolder of the chosen directory. Files in the directory itself, or deeper than one
        /// level, are not listed.
        /// </summary>
        private void radioButton_ARB_CheckedChanged(object sender, EventArgs e)
        {
            selectedArbFileDirectory = txtSelectedArbFileDirectory.Text;

            if (this.radioButton_ARB.Checked && Directory.Exists(selectedArbFileDirectory))
            {
                this.lstAvailableFiles.Items.Clear();
                string[] directories = Directory.GetDirectories(selectedArbFileDirectory);
                List<string> files = new List<string>();
                foreach (string folder in directories)
                {
                    var alliqFiles = Directory.GetFiles(folder, "*.aiq");
                    files.AddRange(alliqFiles);
                }

                if (files.Count != 0)
                {
                    foreach (var file in files)
                    {
                        this.lstAvailableFiles.Items.Add(file);
                    }
                    this.lstAvailableFiles.ClearSelected();
                }
                // The label shows the number of listed files and reads "0" when no subfolder holds
                // an .aiq file.
                label23.Text = lstAvailableFiles.Items.Count.ToString();

            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Marker state is re-checked whenever the user switches tabs.
            CheckMarkerIsPresent();

        }

        /// <summary>
        /// Restyles the graph with a black background and border and light-green major grid lines
        /// on both axes, then repaints it.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            GraphPane myPane = this.zedGraphControl1.GraphPane;
            zedGraphControl1.MasterPane.Fill.Color = Color.Black;
            myPane.Chart.Border.Color = Color.Black;
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.MajorGrid.Color = Color.LightGreen;
            myPane.YAxis.MajorGrid.Color = Color.LightGreen;
            zedGraphControl1.Refresh();

        }

        /// <summary>
        /// The analysis report is written as CSV to a temp file, and myReader is left open on it so
        /// docPrint_PrintPage can read it during printing. The reader is closed after the dialog
        /// whether or not printing was chosen.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {

            // GetTempPath returns a path that ends with a directory separator, so plain string
            // concatenation gives a valid file name.
            string filePath = Path.GetTempPath()+"tmpReport.csv";
            allTest.SaveCsvReport(filePath);
            this.printDialog1.Document = docPrint;

            string printString = this.txtAnalysisResults.Text;
            myReader = new StreamReader(filePath);

            // The handler is removed before it is added so it stays attached once, however many
            // times Print is clicked.
            docPrint.PrintPage -= new PrintPageEventHandler(this.docPrint_PrintPage);
            docPrint.PrintPage += new PrintPageEventHandler(this.docPrint_PrintPage);
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                docPrint.Print();
            }
            myReader.Close();

        }

        /// <summary>
        /// Prints one page of lines read from myReader in the report text box's font, and asks for
        /// another page while lines remain. Each call continues from where the previous page
        /// stopped reading.
        /// </summary>
        protected void docPrint_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;    //Keeps track of the lines to be printed on page.
            float yPosition = 0;             //Keeps track of the x and y coordinates of each line.
            int count = 0;                          //Keeps track of the number of lines printed.

            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            string line = null;
            Font printFont = this.txtAnalysisResults.Font;
            SolidBrush myBrush = new SolidBrush(Color.Black);

            //Get how many lines can be printed on the page.
            // Also, calculate the starting position (y-coordinate).
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

            // Print each line
            while (count < linesPerPage && ((line = myReader.ReadLine()) != null))
            {
                yPosition = topMargin + (count * printFont.GetHeight(ev.Graphics));
                ev.Graphics.DrawString(line, printFont, myBrush, leftMargin, yPosition, new StringFormat());
                count++;
            }

            //If additional data is present, set this property to true and client application
            //will reinvoke this method. Else set it to false.
            if (line != null)
                ev.HasMorePages = true;
            else
                ev.HasMorePages = false;

            myBrush.Dispose();

        }

        /// <summary>
        /// Shows the active instrument list in a tooltip beside the boot status box for 2500 ms,
        /// then clears any text selection the click made.
        /// </summary>
        private void txtBootStatus_Click(object sender, EventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ShowFenmeniaIcon = true;
            showMessageBox.ToolTipTitle = "Active Instruments";

            // The tooltip size is measured from the instrument text only when the status is not
            // "Not Booted".
            if (txtBootStatus.Text != "Not Booted")
            {
                showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(configHardware.ActiveInstruments, this.txtBootStatus.Font);
            }

            // An empty show with zero duration comes before the real message, which is offset by
            // the box's width and height.
            showMessageBox.Show(string.Empty, txtBootStatus, 0);
            showMessageBox.Show(configHardware.ActiveInstruments, txtBootStatus, txtBootStatus.Width, txtBootStatus.Height, 2500);
            ((TextBox)sender).SelectionLength = 0;
        }

        /// <summary>
        /// Any key in this box shows its limits for 1500 ms. The maximum is computed as -2.01 minus
        /// the VSG path loss, so a loss of 10 dB gives -12.01 dBm.
        /// </summary>
        private void numDutPeakInputLevel_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            // Argument {1} is the minimum and {0} the maximum, matching the order of the text. The
            // same order is used in each limit tooltip below.
            string messageValue = string.Format("Minimum : {1} dBm\nMaximum : {0} dBm", (-2.01 - (double)numVsgPathLoss.Value).ToString(), numDutPeakInputLevel.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, numDutPeakInputLevel, 1500);

        }

        /// <summary>
        /// The limit tooltips below all show the control's own Maximum and Minimum for 1500 ms,
        /// with the size measured in the boot status box's font.
        /// </summary>
        private void numRFFrequency_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            string messageValue = string.Format("Minimum : {1} MHz\nMaximum : {0} MHz", numRFFrequency.Maximum.ToString(), numRFFrequency.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, numRFFrequency, 1500);

        }

        private void numVsaPathLoss_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            string messageValue = string.Format("Minimum : {1} dB\nMaximum : {0} dB", numVsaPathLoss.Maximum.ToString(), numVsaPathLoss.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, this.numVsaPathLoss, 1500);

        }

        private void numVsgPathLoss_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            string messageValue = string.Format("Minimum : {1} dB\nMaximum : {0} dB", numVsgPathLoss.Maximum.ToString(), numVsgPathLoss.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, txtBootStatus.Font);
            showMessageBox.Show(messageValue, numVsgPathLoss, 1500);

        }

        private void numSampleRate_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            string messageValue = string.Format("Minimum : {1} MHz\nMaximum : {0} MHz", numSampleRate.Maximum.ToString(), numSampleRate.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, numSampleRate, 1500);

        }

        /// <summary>
        /// The maximum here is computed as 25 plus the VSA path loss, so a 5 dB loss shows a
        /// maximum of 30 dBm.
        /// </summary>
        private void numDutPeakOutputLevel_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            string messageValue = string.Format("Minimum : {1} dBm\nMaximum : {0} dBm", (25 + (double)numVsaPathLoss.Value).ToString(), numDutPeakOutputLevel.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, numDutPeakOutputLevel, 1500);

        }

        private void numReferenceLevel_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            string messageValue = string.Format("Minimum : {1} dBm\nMaximum : {0} dBm", numReferenceLevel.Maximum.ToString(), numReferenceLevel.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, numReferenceLevel, 1500);

        }

        private void numTriggerThreshold_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            string messageValue = string.Format("Minimum : {1} dBm\nMaximum : {0} dBm", numTriggerThreshold.Maximum.ToString(), numTriggerThreshold.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, numTriggerThreshold, 1500);

        }

        private void numPreTriggerLength_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            string messageValue = string.Format("Minimum : {1} ms\nMaximum : {0} ms", numPreTriggerLength.Maximum.ToString(), numPreTriggerLength.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, numPreTriggerLength, 1500);

        }

        private void numDelay_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            string messageValue = string.Format("Minimum : {1} sec\nMaximum : {0} sec", numDelay.Maximum.ToString(), numDelay.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, numDelay, 1500);

        }

        private void numAnalysisThreshold_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            string messageValue = string.Format("Minimum : {1} dBm\nMaximum : {0} dBm", numAnalysisThreshold.Maximum.ToString(), numAnalysisThreshold.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, numAnalysisThreshold, 1500);
        }

        /// <summary>
        /// The repeat count has no unit, so the text shows bare numbers.
        /// </summary>
        private void numRepeatCount_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            string messageValue = string.Format("Minimum : {1} \nMaximum : {0} ", numRepeatCount.Maximum.ToString(), numRepeatCount.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, numRepeatCount, 1500);

        }

        private void numCaptureDuration_KeyDown(object sender, KeyEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "Limits";
            string messageValue = string.Format("Minimum : {1} sec\nMaximum : {0} sec", numCaptureDuration.Maximum.ToString(), numCaptureDuration.Minimum.ToString());
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, numCaptureDuration, 1500);
        }

        /// <summary>
        /// F1 opens the compiled help file at a relative path.
        /// </summary>
        private void MainForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, @"Resources\Help\DFSHelp.chm");
        }

        /// <summary>
        /// The four context menu items below act by clicking the matching list buttons.
        /// </summary>
        private void cm_AddAllFiles_Click(object sender, EventArgs e)
        {
            btnAddAllFiles.PerformClick();
        }

        private void cm_addSelectedFiles_Click(object sender, EventArgs e)
        {
            btnAddSelectedFiles.PerformClick();
        }

        private void cm_RemoveSelectedFiles_Click(object sender, EventArgs e)
        {
            btnRemoveSelectedFiles.PerformClick();
        }

        private void cm_RemoveAllFiles_Click(object sender, EventArgs e)
        {
            btnRemoveAllFiles.PerformClick();
        }

        /// <summary>
        /// Saves the CSV report to a user-chosen file and then marks that file read-only.
        /// Cancelling the dialog returns before any file is touched.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {

            SaveFileDialog save = new SaveFileDialog();
            string File = "";
            save.Filter = "CSV file (*.csv)|*.csv|All files(*.*)|*.*";
            save.FilterIndex = 1;
            save.InitialDirectory = Load_Settings.DefaultSaveDirectory;
            save.RestoreDirectory = true;
            if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                File = save.FileName;
                allTest.SaveCsvReport(save.FileName);

            }
            else
                return;

            // SetAttributes runs only after a successful dialog, so File always holds the chosen
            // path at this point.
            System.IO.File.SetAttributes(File, FileAttributes.ReadOnly);
        }

        /// <summary>
        /// Also reached through Ctrl+S in MainForm_KeyDown.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            SaveUserInputs();
            
        }

       private void toolStripMenuItem4_Click(object sender, EventArgs e)
       {
           this.btnSaveIQData_Click(null, null);
       }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            this.ExitApplication();
        }

        /// <summary>
        /// The hardware dialog is modal. After it closes, the auto-boot menu check is synced with
        /// the saved setting.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            configHardware.ShowDialog();
            this.toolStripMenuItem8.Checked = Load_Settings.AutoBoot;
        }

        /// <summary>
        /// After the options dialog closes, the waveform path is rebuilt only if a default ARB
        /// directory is set.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            lblArbFileDirectoryDefaultSaved.Visible = false;
            optionsForm.ShowDialog();
            if (Load_Settings.DefaultArbFileDirectory.Trim().Length != 0)
                txtSelectedArbFileDirectory.Text = getWaveformPath(cboDFSStandard.Text, cboDFSType.Text);
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, @"Resources\Help\DFSHelp.chm");
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            // The About dialog takes a window title and a product name.
            WindowsFormsApplication1.About about = new WindowsFormsApplication1.About("About DFS Radar Simulator & Analyzer", "DFS Radar Simulator & Analyzer");
            about.ShowDialog();
        }

        /// <summary>
        /// Shows the current test type, with underscores turned into spaces, in a tooltip anchored
        /// to numAnalysisThreshold for 2000 ms.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
            showMessageBox.ToolTipTitle = "DFS Radar Simulator & Analyzer";
            string messageValue = string.Format("Test Type: " + allTest.TestType.ToString().Replace('_',' '));
            showMessageBox.TextSizeforManualDrawRectangle = TextRenderer.MeasureText(messageValue, this.txtBootStatus.Font);
            showMessageBox.Show(messageValue, numAnalysisThreshold, 100, 200, 2000);
        }

        /// <summary>
        /// This goes through btnExit, so user inputs are saved before the application exits.
        /// </summary>
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnExit.PerformClick();
        }

        private void MainForm_Move(object sender, EventArgs e)
        {
            StoolTip showMessageBox = new StoolTip();
        }

        /// <summary>
        /// setupUserSettings runs only while allTest is still null and the status text has become
        /// "Booted".
        /// </summary>
        private void txtBootStatus_TextChanged(object sender, EventArgs e)
        {
            if ((allTest == null) && (txtBootStatus.Text == "Booted"))
            {
                this.setupUserSettings();
            }
        }

        /// <summary>
        /// The report is redrawn starting at the chosen line, showing as many lines as
        /// totalAvailableLines reports for the text box.
        /// </summary>
        private void FirstLineOfReportNUD_ValueChanged_1(object sender, EventArgs e)
        {
            if (allTest != null)
            {
                txtAnalysisResults.Text = allTest.GetAsciiReport((int)(this.FirstLineOfReportNUD.Value), totalAvailableLines(txtAnalysisResults), false);
            }
        }

        /// <summary>
        /// File drops are accepted as copies. Any other dragged data keeps the default effect, so
        /// the drop is refused.
        /// </summary>
        private void lstAvailableFiles_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }


    }
}
