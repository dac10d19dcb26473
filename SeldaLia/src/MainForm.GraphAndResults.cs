/*
 * Ties the form's controls to the test object allTest and to the ZedGraph power-versus-time chart.
 * It maps a waveform file's folder path onto the DFS standard and type combo boxes, fills the file
 * list with .aiq or .pxs files, copies the numeric inputs into allTest before a run, and writes
 * results back to labels, text boxes and the chart when a test completes or aborts. The chart is
 * shared state: the trace, the trigger-threshold line, its label and the status text are added
 * with numeric Tags, so later code can find and remove one kind without clearing the others.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using All_Tests_Layer_1;
using Misc;
using afDigitizerDll_32Wrapper;


namespace SeldaLia
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Picks the standard from the first name found in the folder path (FCC, EN 301, EN 302,
        /// Japan W53, Japan W56, tested in that order), then picks the type index from text in the
        /// same directory string; e.g. a path under "EN 302\Type 3" selects standard 1... rather
        /// index 2 and type index 2.
        /// </summary>
        void setDFSStandard(string file)
        {
            // Only the file's folder is used; the file name itself never affects the selection.
            string path = Path.GetDirectoryName(file);


            DirectoryInfo dirInfo = new DirectoryInfo(path);
            // std_ starts as the parent directory's text and keeps it when no known name is found,
            // so the switch then reaches the default case unless that text equals a case label
            // exactly.
            string type_=  dirInfo.ToString();
            string std_ = dirInfo.Parent.ToString();

           
            // Contains matches anywhere in the path, so a standard name in any ancestor folder
            // counts, and the first name tested wins if the path holds two.
            if (path.Contains("FCC"))
            {
               std_ = "FCC";
            }
            else if (path.Contains("EN 301"))
            {
                std_ = "EN 301";
            }
            else if (path.Contains("EN 302"))
            {
                std_ = "EN 302";
            }
            else if (path.Contains("Japan W53"))
            {
                std_ = "Japan W53";
            }
            else if (path.Contains("Japan W56"))
            {
                std_ = "Japan W56";
            }
            else
            {
               
            }


  
                        // Sets the standard index first, then the type index; when no type text
                        // matches, the type combo keeps its earlier selection even though the
                        // standard changed.
                        switch (std_)
            {
              
                // Inside each case the first matching test wins, so for FCC a path holding both
                // "Type 1" and "Type 5" selects index 4 because Type 5 to 7 are tested before Type
                // 1.
                case "FCC":
                    cboDFSStandard.SelectedIndex = 0;
                     if (type_.Contains("Type 5"))
                        {
                            cboDFSType.SelectedIndex = 4;
                            break;
                        }
                        else if (type_.Contains("Type 6"))
                        {
                            cboDFSType.SelectedIndex = 5;
                            break;
                        }
                        else if (type_.Contains("Type 7"))
                        {
                            cboDFSType.SelectedIndex = 6;
                            break;
                        }
                        else if (type_.Contains("Type 1"))
                        {
                            cboDFSType.SelectedIndex = 0;
                            break;
                        }
                        else if (type_.Contains("Type 2"))
                        {
                            cboDFSType.SelectedIndex = 1;
                            break;
                        }
                        else if (type_.Contains("Type 3"))
                        {
                            cboDFSType.SelectedIndex = 2;
                            break;
                        }
                        else if (type_.Contains("Type 4"))
                        {
                            cboDFSType.SelectedIndex = 3;
                            break;
                        }
                        else
                        {
                            
                        }

                    break;
                // Index 6 here is reached by a folder containing "Reference" rather than a type
                // number.
                case "EN 301":
                    cboDFSStandard.SelectedIndex = 1;
                       if (type_.Contains("Type 1"))
                        {
                            cboDFSType.SelectedIndex = 0;
                            break;
                        }

                        else if (type_.Contains("Type 2"))
                        {
                            cboDFSType.SelectedIndex = 1;
                            break;
                        }
                        else if (type_.Contains("Type 3"))
                        {
                            cboDFSType.SelectedIndex = 2;
                            break;
                        }
                        else if (type_.Contains("Type 4"))
                        {
                            cboDFSType.SelectedIndex = 3;
                            break;
                        }
                        else if (type_.Contains("Type 5"))
                        {
                            cboDFSType.SelectedIndex = 4;
                            break;
                        }
                        else if (type_.Contains("Type 6"))
                        {
                            cboDFSType.SelectedIndex = 5;
                            break;
                        }
                        else if (type_.Contains("Reference"))
                        {
                            cboDFSType.SelectedIndex = 6;
                            break;
                        }
                        else
                        {
                           
                        }

                    break;
                // For EN 302, "Hopper" maps to index 6 and "Chirp" to index 7; Japan W56 below
                // uses the opposite order.
                case "EN 302":
                    cboDFSStandard.SelectedIndex = 2;
                      if (type_.Contains("Type 1"))
                        {
                            cboDFSType.SelectedIndex = 0;
                            break;
                        }

                        else if (type_.Contains("Type 2"))
                        {
                            cboDFSType.SelectedIndex = 1;
                            break;
                        }
                        else if (type_.Contains("Type 3"))
                        {
                            cboDFSType.SelectedIndex = 2;
                            break;
                        }
                        else if (type_.Contains("Type 4"))
                        {
                            cboDFSType.SelectedIndex = 3;
                            break;
                        }
                        else if (type_.Contains("Type 5"))
                        {
                            cboDFSType.SelectedIndex = 4;
                            break;
                        }
                        else if (type_.Contains("Type 6"))
                        {
                            cboDFSType.SelectedIndex = 5;
                            break;
                        }
                        else if (type_.Contains("Hopper"))
                        {
                            cboDFSType.SelectedIndex = 6;
                            break;
                        }
                        else if (type_.Contains("Chirp"))
                        {
                            cboDFSType.SelectedIndex = 7;
                            break;
                        }
                        else
                        {
                           
                        }

                    break;
                // Japan W53 has only two type entries: anything without "Type 1" in the directory
                // text selects index 1.
                case "Japan W53":
                    cboDFSStandard.SelectedIndex = 3;
                       if (type_.Contains("Type 1"))
                        {
                            cboDFSType.SelectedIndex = 0;
                            break;
                        }

                        else
                        {
                            cboDFSType.SelectedIndex = 1;
                            break;
                        }
                        
                // Here "Chirp" is index 6 and "Hopper" is index 7, the reverse of the EN 302
                // mapping.
                case "Japan W56":
                    cboDFSStandard.SelectedIndex = 4;
                        if (type_.Contains("Type 1"))
                        {
                            cboDFSType.SelectedIndex = 0;
                            break;
                        }

                        else if (type_.Contains("Type 2"))
                        {
                            cboDFSType.SelectedIndex = 1;
                            break;
                        }
                        else if (type_.Contains("Type 3"))
                        {
                            cboDFSType.SelectedIndex = 2;
                            break;
                        }
                        else if (type_.Contains("Type 4"))
                        {
                            cboDFSType.SelectedIndex = 3;
                            break;
                        }
                        else if (type_.Contains("Type 5"))
                        {
                            cboDFSType.SelectedIndex = 4;
                            break;
                        }
                        else if (type_.Contains("Type 6"))
                        {
                            cboDFSType.SelectedIndex = 5;
                            break;
                        }
                        else if (type_.Contains("Chirp"))
                        {
                            cboDFSType.SelectedIndex = 6;
                            break;
                        }
                        else if (type_.Contains("Hopper"))
                        {
                            cboDFSType.SelectedIndex = 7;
                        }
                        else
                        {
                            
                        }
                    
                    break;
                // An unrecognised standard leaves both combo boxes unchanged.
                default:
                    break;
            }
            


        }

        /// <summary>
        /// Lets the user recolour whichever picture box selectedPicBox currently refers to; that
        /// field must be set before this runs.
        /// </summary>
        private void ChangeMarkerColors()
        {
            colorDialog1.FullOpen = true;
            colorDialog1.ShowHelp = true;

            // Preloads five swatches into the dialog's custom colour slots; the values are passed
            // as Win32 colour integers.
            colorDialog1.CustomColors = new int[] { 16744512, 12736254, 11149317, 323586, 2200757 };

            // Cancelling the dialog leaves the picture box colour as it was.
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                selectedPicBox.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Replaces the contents of lstAvailableFiles with full file paths; Directory.GetFiles
        /// throws if directoryPath does not exist, so the caller must pass an existing folder.
        /// </summary>
        private void GetAvialableFiles(string directoryPath, FileType fileType)
        {
            lstAvailableFiles.Items.Clear();

            // ARB mode lists only .aiq files directly in the folder and never looks into
            // subfolders.
            if (fileType == FileType.ARB)
            {
                string[] fileNames = Directory.GetFiles(directoryPath, "*.aiq");

                if (fileNames.Length > 0)
                {
                    foreach (string file in fileNames)
                    {
                        lstAvailableFiles.Items.Add(file);
                    }
                    lstAvailableFiles.ClearSelected();
                }
            }
            else
            {
                // place all pxs files in given path into available files list 
                string[] fileNames = Directory.GetFiles(directoryPath, "*.pxs");

                // When the folder itself holds .pxs files, those are listed and the subfolder
                // search is skipped by the early return.
                if (fileNames.Length > 0)
                {
                    foreach (string file in fileNames)
                    {
                        lstAvailableFiles.Items.Add(file);
                    }
                    lstAvailableFiles.ClearSelected();
                    return;
                }

                // get all directories in given path
                string[] dirNames = Directory.GetDirectories(directoryPath);

                // Only one level of subfolders is searched, not deeper levels, and this branch
                // does not call ClearSelected.
                if (dirNames.Length > 0)
                {
                    // place all pxs files in given path subdirectories into available files list
                    foreach (string dir in dirNames)
                    {
                        // Files are appended folder by folder in the order GetDirectories returns
                        // them.
                        string[] fileNames2 = Directory.GetFiles(dir, "*.pxs");

                        foreach (string file in fileNames2)
                        {
                            lstAvailableFiles.Items.Add(file);
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Returns the result fields and the chart to their empty state so a new run starts without
        /// values from the previous one.
        /// </summary>
        private void ClearAnalysisResults()
        {
            // setting
            txtStartWaveform.Clear();
            txtEndWaveform.Clear();
            lblNumPulsesDetectedGUI.Text = "---";
            lblNumPulsesDetected.Text = "---";
            lblSampleRate.Text = "---";
            lblCaptureDurationGUI.Text = "---";
            lblCaptureDuration.Text = "---";
            lblInputLevel.Text = "---";
            lblArbFilePlayLength.Text = "---";
            lblAnalysisArbFile.Text = "---";
            txtAnalysisResults.Clear();

            // analysis
            grpAggregates.Enabled = false;
            // Text is set to empty after Clear above for these two boxes as well, leaving them
            // empty either way.
            txtStartWaveform.Text = "";
            txtEndWaveform.Text = "";
            txt200msBoundary.Text = "";
            txt10sBoundary.Text = "";
            txtChannelMoveTime.Text = "";
            txtBurstCount200ms.Clear();
            txtBurstCount9p8s.Clear();
            txtBurstCount10s.Clear();
            txt200msTotal.Clear();
            txt9p8sTotal.Clear();
            txt10sTotal.Clear();
            // Resetting the report start to 0 means the next report view begins at its first line.
            FirstLineOfReportNUD.Value = 0;

            //Common
            txtBurstCount200ms.BackColor = SystemColors.Control;
            txtBurstCount9p8s.BackColor = SystemColors.Control;
            txtBurstCount10s.BackColor = SystemColors.Control;

            // graphing
            zedGraphControl1.GraphPane.CurveList.Clear();
            zedGraphControl1.GraphPane.GraphObjList.Clear();
            // Zoom is undone before the scale limits are set, so the limits below are the ones
            // left in effect.
            zedGraphControl1.ZoomOutAll(zedGraphControl1.GraphPane);
            // The Y axis runs from -90 dBm up to the reference level chosen on the form.
            zedGraphControl1.GraphPane.YAxis.Scale.Min = -90;
            zedGraphControl1.GraphPane.YAxis.Scale.Max = (double)numReferenceLevel.Value;
            // The pre-trigger length is in milliseconds and the capture duration in seconds; e.g.
            // 100 ms pre-trigger and a 2 s capture give an X range of -0.1 to 1.9 s.
            zedGraphControl1.GraphPane.XAxis.Scale.Min = (0 - (double)numPreTriggerLength.Value / 1000);
            zedGraphControl1.GraphPane.XAxis.Scale.Max = (double)numCaptureDuration.Value - (double)numPreTriggerLength.Value / 1000;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            zedGraphControl1.Refresh();

        }


        /// <summary>
        /// Applies the green-on-black styling to zedGraphControl1's pane whatever control is
        /// passed; only the legend setting below goes through zgc.
        /// </summary>
        private void CreateGraph(ZedGraphControl zgc)
        {
            GraphPane pane = zedGraphControl1.GraphPane;


            // Set the titles
            pane.Title.Text = "  Power vs Time";
            pane.XAxis.Title.Text = "Time (Sec)";
            pane.YAxis.Title.Text = "Power (dBm)";


            pane.Chart.Fill.Type = FillType.Solid;
            pane.Chart.Fill.Color = Color.Black;

            pane.Title.FontSpec.FontColor = Color.Green;
            pane.XAxis.Title.FontSpec.FontColor = Color.Green;
            pane.YAxis.Title.FontSpec.FontColor = Color.Green;
            pane.XAxis.Scale.FontSpec.FontColor = Color.Green;
            pane.YAxis.Scale.FontSpec.FontColor = Color.Green;

            pane.Fill.Color = System.Drawing.Color.Black;

            // custom axis settings
            pane.Chart.Border.Color = Color.Green;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.XAxis.MajorGrid.Color = Color.LightGreen;
            pane.YAxis.MajorGrid.Color = Color.LightGreen;
            pane.YAxis.Color = Color.Transparent;

            // Add Event Handlers for marker context menu strip
            itemMarkerReset.Click += new EventHandler(_itemMarkerReset_Click);
            // Handlers are attached with +=, so each further call to this method makes every menu
            // click run its handler one more time.
            Marker1.Click += new EventHandler(_Marker1_Click);
            MarkerD.Click += new EventHandler(_MarkerD_Click);
            itemShowAnalThresholdLine.Click += new System.EventHandler(itemShowAnalThresholdLine_Click);
            MarkerLastActivity.Click += new EventHandler(MarkerLastActivity_Click);
            SetMarker1Position.Click += new EventHandler(SetMarker1Position_Click);
            SetMarkerDPosition.Click += new EventHandler(SetMarkerDPosition_Click);

            // Store graph on default size
            ZedGraphBounds_Default = zedGraphControl1.Bounds;

            // Records the control's bounds as they are at this call, so the stored default depends
            // on when the method runs.
            zgc.GraphPane.Legend.IsVisible = false;
        }


        /// <summary>
        /// Sizes the chart to its panel: with the location at 5,5 and 14 pixels taken off, an
        /// 800×600 panel gives a 786×586 chart with a 5-pixel margin top and left and 9 pixels
        /// right and bottom.
        /// </summary>
        private void SetSize()
        {
            zedGraphControl1.Location = new Point(5, 5);

            // Leave a small margin around the outside of the control
            zedGraphControl1.Size = new Size(panelGraph.Width - 14,
                    panelGraph.Height - 14);
        }


        /// <summary>
        /// Redraws the trace from myList, which must already hold the captured points; callers rely
        /// on the status being set to "Done!" afterwards.
        /// </summary>
        private void UpdateGraph(ZedGraphControl zgc)
        {
            UpdateStatus("Updating Plot...");

            GraphPane pane = zgc.GraphPane;

            // Clearing the whole curve list also drops the threshold line and marker curves, so
            // they must be redrawn after this if needed.
            pane.CurveList.Clear();

            // Modify the axis labels
            pane.XAxis.Title.Text = "Time (sec)";
            pane.YAxis.Title.Text = "Power (dBm)";

            // The new curve is kept in myCurve so other code can reach the plotted trace directly.
            myCurve = pane.AddCurve("myCurve", myList, Color.Lime, SymbolType.None);
            // Mark me with a tag number so that I can be removed easily without losing other curves (like markers).
            myCurve.Tag = 41;

            pane.AxisChange();
            zgc.Invalidate();
            zgc.Refresh();

            txtStatus.Text = "Done!";

        }


        /// <summary>
        /// Must run before a test starts so allTest holds the current form values; if any
        /// conversion throws, the assignments before it stay and the rest are skipped.
        /// </summary>
        private void LoadUserInputs()
        {
            try
            {
                // The form holds frequency in MHz and allTest takes Hz; e.g. 5500 MHz becomes
                // 5.5e9.
                allTest.CentreFrequency = (double)numRFFrequency.Value * 1000000;
                allTest.InputPathLoss = (double)numVsaPathLoss.Value;
                allTest.InputPowerLevel = (double)numDutPeakOutputLevel.Value;
                allTest.OutputPower = (double)numDutPeakInputLevel.Value;
                allTest.OutputPathLoss = (double)numVsgPathLoss.Value;

                // Combo index 0 to 4 maps to Pulse, TimeStamp, GatePulse, GateTimeStamp and None;
                // any other index, including -1 for no selection, falls back to GateTimeStamp.
                switch (cboSMBMarker.SelectedIndex)
                {
                    case 0:
                        allTest.SmbOut = SmbMode_t.Pulse;
                        break;
                    case 1:
                        allTest.SmbOut = SmbMode_t.TimeStamp;
                        break;
                    case 2:
                        allTest.SmbOut = SmbMode_t.GatePulse;
                        break;
                    case 3:
                        allTest.SmbOut = SmbMode_t.GateTimeStamp;
                        break;
                    case 4:
                        allTest.SmbOut = SmbMode_t.None;
                        break;
                    default:
                        allTest.SmbOut = SmbMode_t.GateTimeStamp;
                        break;

                }

                

                // The decimal-to-UInt16 cast throws OverflowException for counts outside 0 to
                // 65535, which the catch below reports.
                allTest.PulseRepetitions = (UInt16)numRepeatCount.Value;                 
                // Sample rate is entered in MHz and stored in Hz, the same scaling as the centre
                // frequency.
                allTest.SampleFrequency = (double)numSampleRate.Value * 1000000;   
                allTest.CaptureDuration = (double)numCaptureDuration.Value;
                allTest.InputPowerLevel = (double)numDutPeakOutputLevel.Value;
                allTest.PreTriggerTimeMs = (double)numPreTriggerLength.Value;
                allTest .ArbFile =  txtPlayCaptureFile.Text ;
                // Both threshold controls are written in turn, so the value left in
                // AnalysisThreshold is the one from numAnalysisThreshold2.
                allTest.AnalysisThreshold = (float) numAnalysisThreshold.Value;
                allTest.AnalysisThreshold = (float)numAnalysisThreshold2.Value;
                allTest.DelayBeforePulse = (double)numDelay.Value;

            }
            catch (Exception ex)
            {
                // A failure is shown only in the status box; the test object is not reset.
                txtStatus.Text = ex.Message;
            }
        }

        /// <summary>
        /// Estimates how many text lines fit in the box by dividing its height by the height of one
        /// measured line of letters; integer division drops a partly visible line, e.g. 300 px at
        /// 16 px per line gives 18.
        /// </summary>
        int totalAvailableLines(RichTextBox textBox)
        {
            // Measuring both upper- and lowercase letters gives a height that covers ascenders and
            // descenders of the current font.
            int fontHeight = TextRenderer.MeasureText("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ", textBox.Font).Height;
            int totalLinesFit = textBox.Height / fontHeight;

            return totalLinesFit;
        }

        /// <summary>
        /// Restores the idle controls after an abort and fills the result fields with placeholders
        /// instead of values, then writes an Aborted message on the chart.
        /// </summary>
        private void TestAborted()
        {
            EnableFormControls(new string[] { "radioButton_ARB", "radioButton_Sequence", "numDelay" });
            zedGraphControl1.IsShowContextMenu = true;
            zedGraphControl1.IsEnableZoom = true;
            // The report starts at the line chosen in FirstLineOfReportNUD and is cut to the
            // number of lines that fit in the box.
            txtAnalysisResults.Text = allTest.GetAsciiReport((int)FirstLineOfReportNUD.Value, totalAvailableLines(txtAnalysisResults), true);

            // allTest stores sample frequency in Hz, so dividing by 1e6 shows MHz.
            lblSampleRate.Text = (allTest.SampleFrequency / 1000000).ToString() + " MHz";
            lblCaptureDurationGUI.Text = allTest.CaptureDuration.ToString() + " Sec";
            lblCaptureDuration.Text = allTest.CaptureDuration.ToString() + " Sec";
            lblInputLevel.Text = allTest.InputPowerLevel.ToString() + " dBm";

            button_Abort.Visible = false;
            button_CACTrig.Visible = false;
            btnCACStart.Visible = true;
            btnCACStart.Text = "Prepare";
            btnCACStart.Image = null;
            btnCACStart.TextAlign = ContentAlignment.MiddleCenter;
            btnCaptureAndT1.Visible = false;

            lbl_Marker1.Text = "Aborted";
            lbl_Marker2.Text = "Aborted";
            lbl_Marker3.Text = "Aborted";
            lbl_Marker4.Text = "Aborted";
            lbl_Marker5.Text = "Aborted";

            // These totals are overwritten with "NA" further down, so their final text is "NA".
            txt200msTotal.Text = "- - - - - -"; ;
            txt10sTotal.Text = "- - - - - -"; ;
            txt9p8sTotal.Text = "- - - - - -";

            txt200msBoundary.Text = "- - - - - -";
            txt10sBoundary.Text = "- - - - - -";
            txtStartWaveform.Text = "- - - - - -";
            txtEndWaveform.Text = "- - - - - -";
            txtChannelMoveTime.Text = "- - - - - -";
            toolStripMenuItem4.Enabled = false;

            progressBar_CAC.Value = 100;
            progressBar_CAC.Visible = false;

            // The status box is widened only while the timer is running, so calling this when the
            // timer is already stopped does not widen it again.
            if (timer1.Enabled)
            {
                txtStatus.Size = new Size(txtStatus.Width + 220, 20);
                timer1.Stop();
            }

            txtBurstCount200ms.Text = "NA";
            txtBurstCount9p8s.Text = "NA";
            txtBurstCount10s.Text = "NA";
            txt200msTotal.Text = "NA";
            txt9p8sTotal.Text = "NA";
            txt10sTotal.Text = "NA";

            // Adds the message without removing earlier Tag 3 text objects on the pane.
            plotAbortedTestResults();

            txtStatus.Text = "Test Aborted";
        }

        /// <summary>
        /// Copies the finished test's report, marker names and burst results into the form and
        /// draws the pulses, CAC markers, threshold line and pass or fail text on the chart.
        /// </summary>
        private void TestComplete()

        {
            EnableFormControls(new string[] { "radioButton_ARB", "radioButton_Sequence", "numDelay" });
            zedGraphControl1.IsShowContextMenu = true;
            zedGraphControl1.IsEnableZoom = true;
            txtAnalysisResults.Text = allTest.GetAsciiReport((int)FirstLineOfReportNUD.Value, totalAvailableLines(txtAnalysisResults), true);
            lblSampleRate.Text = (allTest.SampleFrequency / 1000000).ToString() + " MHz";
            lblCaptureDurationGUI.Text = allTest.CaptureDuration.ToString() + " Sec";
            lblCaptureDuration.Text = allTest.CaptureDuration.ToString() + " Sec";
            lblInputLevel.Text = allTest.InputPowerLevel.ToString() + " dBm";
            button_Abort.Visible = false;
            button_CACTrig.Visible = false;


            btnCACStart.Visible = true;
            btnCACStart.Text = "Prepare";
            btnCACStart.Image = null;
            btnCACStart.TextAlign = ContentAlignment.MiddleCenter;

            btnCaptureAndT1.Visible = false;

            // The five marker labels are filled in order from allTest.MarkerNames, so that list
            // must hold at most five names or the index into lbls goes out of range.
            List<Label> lbls = new List<Label>();
            lbls.Add(lbl_Marker1);
            lbls.Add(lbl_Marker2);
            lbls.Add(lbl_Marker3);
            lbls.Add(lbl_Marker4);
            lbls.Add(lbl_Marker5);

            for (int i = 0; i < allTest.MarkerNames.Count; i++)
            {
                lbls[i].Text = allTest.MarkerNames[i];

            }
            // With two names, labels 3 to 5 and their fields are marked unused; with three, labels
            // 4 and 5; with four, only label 5; with five, all stay named.
            if (allTest.MarkerNames.Count == 2)
            {
                lbl_Marker3.Text = lbl_Marker4.Text = "Not Used";
                txt200msBoundary.Text = txt10sBoundary.Text = "- - - - - -";

                lbl_Marker4.Text = "Not Used";
                txt10sBoundary.Text = "- - - - - -";

                lbl_Marker5.Text = "Not Used";
                txtChannelMoveTime.Text = "- - - - - -";
            }
            if (allTest.MarkerNames.Count == 3)
            {

                lbl_Marker4.Text = "Not Used";
                txt10sBoundary.Text = "- - - - - -";

                lbl_Marker5.Text = "Not Used";
                txtChannelMoveTime.Text = "- - - - - -";
            }

            if (allTest.MarkerNames.Count == 4)
            {

                lbl_Marker5.Text = "Not Used";
                txtChannelMoveTime.Text = "- - - - - -";
            }

            toolStripMenuItem4.Enabled = true;

            progressBar_CAC.Value = 100;
            progressBar_CAC.Visible = false;

            // Unlike TestAborted, the status box is widened here even when the timer has already
            // stopped.
            txtStatus.Size = new Size(txtStatus.Width + 220, 20);
            timer1.Stop();


            // Burst counts and aggregate powers are shown only for the two EN 302 test types;
            // every other test shows "NA" in all six fields.
            if (allTest.TestType == Tests_t.EN_302_NON_OCCUPANCY || allTest.TestType == Tests_t.EN_302_LOAD)
            {
                // Only under the FCC standard are the first- and second-stage values shown
                // separately; otherwise those four fields show "NA".
                if (allTest.CurrentStandard == Standards_t.FCC)
                {

                    // update results in the analysis tab
                    txtBurstCount200ms.Text = allTest.results.BurstsFirstStage.ToString();
                    txtBurstCount9p8s.Text = allTest.results.BurstsSecondStage.ToString();
                    txt200msTotal.Text = allTest.results.AggregatePowerFirstStage.ToString("f6");
                    txt9p8sTotal.Text = allTest.results.AggregatePowerSecondStage.ToString("f6");


                    // The pulse total adds all three stages while the 10 s count adds only the
                    // first two; e.g. stages 3, 5 and 2 give 10 pulses and a 10 s count of 8.
                    lblNumPulsesDetectedGUI.Text = (allTest.results.BurstsFirstStage + allTest.results.BurstsSecondStage + allTest.results.BurstsThirdStage).ToString();
                    lblNumPulsesDetected.Text = lblNumPulsesDetectedGUI.Text;
                    txtBurstCount10s.Text = (allTest.results.BurstsSecondStage + allTest.results.BurstsFirstStage).ToString();
                    // The 10 s total power is the sum of the first two stage aggregates, printed
                    // with six decimals.
                    txt10sTotal.Text = (allTest.results.AggregatePowerFirstStage + allTest.results.AggregatePowerSecondStage).ToString("f6");
                }

                else
                {
                    // update results in the analysis tab
                    txtBurstCount200ms.Text = "NA";
                    txtBurstCount9p8s.Text = "NA";
                    txt200msTotal.Text = "NA";
                    txt9p8sTotal.Text = "NA";



                    lblNumPulsesDetectedGUI.Text = (allTest.results.BurstsFirstStage + allTest.results.BurstsSecondStage + allTest.results.BurstsThirdStage).ToString();
                    lblNumPulsesDetected.Text = lblNumPulsesDetectedGUI.Text;
                    txtBurstCount10s.Text = (allTest.results.BurstsSecondStage + allTest.results.BurstsFirstStage).ToString();
                    txt10sTotal.Text = (allTest.results.AggregatePowerFirstStage + allTest.results.AggregatePowerSecondStage).ToString("f6");
                }
            }

            // OTHER TESTS
            else
            {

                // update results in the analysis tab
                txtBurstCount200ms.Text = "NA";
                txtBurstCount9p8s.Text = "NA";
                txtBurstCount10s.Text = "NA";
                txt200msTotal.Text = "NA";
                txt9p8sTotal.Text = "NA";
                txt10sTotal.Text = "NA";
            }

            // Both outcomes draw the pulses, markers and threshold line in the same order; they
            // differ only in how the status text is added.
            if (allTest.TestPassed)
            {
                plotPulseDetected();

                // plot CAC markers
                addCACMarkers();

                // draw threshold line
                drawThresholdLineWithLabel();

                // For EN 302 tests a pass goes through updateTestResultOnChart, which tags its
                // text 5 and only refreshes, instead of plotTestResult.
                if (allTest.TestType == Tests_t.EN_302_LOAD || allTest.TestType == Tests_t.EN_302_NON_OCCUPANCY)
                {
                    updateTestResultOnChart(true);
                    txtStatus.Text = "Test Completed!";
                }
                else
                {
                    plotTestResult(true);
                    txtStatus.Text = "Test Completed!";
                }

            }
            else
            {
                // A failed test always uses plotTestResult, whatever the test type.
                plotPulseDetected();

                // plot CAC markers
                addCACMarkers();

                // draw threshold line
                drawThresholdLineWithLabel();

                // cont.
                plotTestResult(false);
                txtStatus.Text = "Test Completed!";

            }
        }

        /// <summary>
        /// Returns the playback controls to idle after an ARB file finishes playing.
        /// </summary>
        private void PlyingFinished()
        {
            btnPlayArbFile.Visible = true;
            txtBox_PlayBackStatus.Text = "Idle";
            txtBox_PlayBackStatus.BackColor = SystemColors.Control;
            txtBox_PlayBackStatus.ForeColor = System.Drawing.Color.Black;
            btnStopPlayback.Visible = false;
            txtStatus.Text = "Done!";

            EnableFormControls(new string[] { "radioButton_ARB", "radioButton_Sequence", "numDelay" });

            // The two flags are read elsewhere so the key handler can tell playback has ended and
            // accept a new space-key action.
            playBackFinished = true; // used in key handler
            spaceKeyHandled = false;
        }

        /// <summary>
        /// Replaces the previous threshold line and label with new ones at the current trigger
        /// threshold, so calling it repeatedly leaves only one of each.
        /// </summary>
        private void drawThresholdLineWithLabel()
        {
            GraphPane pane = this.zedGraphControl1.GraphPane;
            // The threshold is read from the form at call time, not from allTest, so changing the
            // control and redrawing moves the line.
            double triggerThresholdLevel = Convert.ToDouble(numTriggerThreshold.Value);
            double[] xcoords;
            double[] ycoords;

            // Remove threshold Label
            pane.GraphObjList.Remove(thresholdLabel);

            // Remove threshold line
            pane.CurveList.Remove(trigThresLine);

            // clear the threshold lines
            thresholdLine.Clear();

            // clear threshold list for previous test
            trigThresList.Clear();


            // draw new threshold label
            thresholdLabel = new TextObj("Trigger Threshold", allTest.CaptureDuration / 2, triggerThresholdLevel, CoordType.AxisXYScale);
            // The label is centred on the line at half the capture duration; e.g. a 2 s capture
            // and -60 dBm threshold place it at (1, -60).
            thresholdLabel.Location.AlignH = AlignH.Center;
            thresholdLabel.Location.AlignV = AlignV.Center;

            // draw new threshold line
            xcoords = new double[2];
            // xcoords[0] keeps its default 0, so the line runs from time 0 to the capture end plus
            // the X axis MinGrace value.
            xcoords[1] = allTest.CaptureDuration + pane.XAxis.Scale.MinGrace;
            ycoords = new double[] { triggerThresholdLevel, triggerThresholdLevel };
            // trigThresList is reused between calls, which is why it is cleared before the new
            // points are added.
            trigThresList.Add(xcoords, ycoords);
            this.trigThresLine = pane.AddCurve("thresholdLine", trigThresList, Color.Red, SymbolType.None);

            // Mark trigThresLine with tag number with value = 33, so that it can be removed from the CurveList easily using the tag later.
            trigThresLine.Tag = 33;

            thresholdLabel.FontSpec.FontColor = Color.White;
            thresholdLabel.FontSpec.Fill = new Fill(Color.Red);
            thresholdLabel.FontSpec.Size = 12;
            thresholdLabel.IsClippedToChartRect = true;
            // Tag 4 identifies the threshold label among the pane's text objects.
            thresholdLabel.Tag = 4;

            pane.GraphObjList.Add(thresholdLabel);

            // sortCurveList runs after the new curve is added so the curve order is rebuilt
            // including it.
            sortCurveList();
            zedGraphControl1.Invalidate();
            zedGraphControl1.Refresh();
        }

        /// <summary>
        /// Writes a red "Aborted" message in the chart, placed like the pass or fail text from
        /// plotTestResult.
        /// </summary>
        private void plotAbortedTestResults()
        {
            GraphPane pane = this.zedGraphControl1.GraphPane;
            double triggerThresholdLevel = Convert.ToDouble(numTriggerThreshold.Value);
            string text = "'Test Status : Aborted'";

            Color textColor = System.Drawing.Color.Red;

            // draw new message
            TextObj message = new TextObj(text, pane.XAxis.Scale.Max / 2, (pane.YAxis.Scale.Max) - (pane.YAxis.Scale.Max - triggerThresholdLevel) / 2, CoordType.AxisXYScale);
            // The text sits at half of the X axis maximum and midway between the Y maximum and the
            // threshold; e.g. Y max 0 and threshold -60 give y = -30.
            message.Location.AlignH = AlignH.Center;
            message.Location.AlignV = AlignV.Center;
            message.FontSpec.FontColor = textColor;
            message.FontSpec.Size = 20;
            message.FontSpec.Fill = new Fill(Color.Transparent);
            message.IsClippedToChartRect = true;
            // Shares Tag 3 with the pass or fail message, so code looking for that Tag finds
            // either kind.
            message.Tag = 3;

            pane.GraphObjList.Add(message);

            sortCurveList();
            zedGraphControl1.Invalidate();
            zedGraphControl1.Refresh();
        }

        /// <summary>
        /// Adds a pass or fail message at the same position as the abort message; earlier messages
        /// are not removed here.
        /// </summary>
        private void plotTestResult(bool passed)
        {
            GraphPane pane = this.zedGraphControl1.GraphPane;
            double triggerThresholdLevel = Convert.ToDouble(numTriggerThreshold.Value);
            string text;
            if (passed)
            {
                text = "'Test Status : Pass'";
            }
            else
            {
                text = "'Test Status : Fail'";
            }
            // Green for a pass and red for a fail, matching the text chosen above.
            Color textColor = passed ? Color.Green : Color.Red;

            // draw new message
            TextObj message = new TextObj(text, pane.XAxis.Scale.Max / 2, (pane.YAxis.Scale.Max) - (pane.YAxis.Scale.Max - triggerThresholdLevel) / 2, CoordType.AxisXYScale);
            message.Location.AlignH = AlignH.Center;
            message.Location.AlignV = AlignV.Center;
            message.FontSpec.FontColor = textColor;
            message.FontSpec.Size = 20;
            message.FontSpec.Fill = new Fill(Color.Transparent);
            message.IsClippedToChartRect = true;
            message.Tag = 3;

            pane.GraphObjList.Add(message);

            sortCurveList();
            zedGraphControl1.Invalidate();
            zedGraphControl1.Refresh();
        }

        /// <summary>
        /// Adds a pass or fail message like plotTestResult but with Tag 5 and without re-sorting
        /// curves or invalidating the control.
        /// </summary>
        private void updateTestResultOnChart(bool testStatus)
        {
            GraphPane pane = this.zedGraphControl1.GraphPane;
            string txt = "";
            Color textColor;

            double triggerThresholdLevel = Convert.ToDouble(numTriggerThreshold.Value);
            if (testStatus)
            {
                txt = "'Test Status : Pass'";
                textColor = Color.Green;
            }
            else
            {
                txt = "'Test Status : Fail'";
                textColor = Color.Red;
            }

            // The position is worked out the same way as in plotTestResult, halfway across the X
            // range and midway between the Y maximum and the threshold.
            TextObj testResult = new TextObj(txt, this.zedGraphControl1.GraphPane.XAxis.Scale.Max / 2, (this.zedGraphControl1.GraphPane.YAxis.Scale.Max) - (this.zedGraphControl1.GraphPane.YAxis.Scale.Max - triggerThresholdLevel) / 2, CoordType.AxisXYScale);
            testResult.Location.AlignH = AlignH.Center;
            testResult.Location.AlignV = AlignV.Center;
            testResult.FontSpec.FontColor = textColor;
            testResult.FontSpec.Size = 20;
            testResult.FontSpec.Fill = new Fill(Color.Transparent);
            testResult.IsClippedToChartRect = true;
            // Tag 5 keeps this result text separate from the Tag 3 messages added by the other
            // plotting methods.
            testResult.Tag = 5;

            this.zedGraphControl1.GraphPane.GraphObjList.Add(testResult);

            // Only Refresh is called; the scale is not recalculated, so the text uses the axis
            // limits already in effect.
            zedGraphControl1.Refresh();
        }
    }

}
