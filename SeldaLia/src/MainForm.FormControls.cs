/*
 * Draws the CAC marker lines on the ZedGraph plot, keeps the text report and burst totals up to
 * date when report options change, and saves UI settings. It also handles test selection, the
 * trigger and abort buttons, and the graph's marker context menu. Most handlers read or write the
 * shared allTest object and Misc.Load_Settings, and several save the settings file right after a
 * change. The context-menu builder decides which marker items are usable, GenerateMarkerPanels
 * lays out four black readout panels, and UpdateMarkerTable paints marker values onto them. A
 * recursive control walk lets the whole-form enable and disable calls skip controls listed by
 * name.
 */
using System;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using System.IO;
using System.Linq;
using System.Threading;
using System.Drawing;
using System.Collections.Generic;
using All_Tests_Layer_1;
using Misc;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace SeldaLia
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds one vertical line per acquisition marker, spanning the Y scale in force when the
        /// method is called. Five parallel lists are filled in a fixed slot order, so slot i ties
        /// together the i-th colour box, point list, curve, readout text box and marker time.
        /// Reordering any one block of Add calls would pair a marker with the wrong colour or text
        /// box.
        /// </summary>
        private void addCACMarkers()
        {
            // Only the pane's current Y scale is read here; the marker curves are added to this
            // same pane further down.
            GraphPane localPane = zedGraphControl1.GraphPane;   

            // grab the marker colors from the GUI
            markerColorsCAC.Clear();
            // The colour of each marker comes from the back colour of its picker box, taken fresh
            // on every call so recent user colour changes apply.
            markerColorsCAC.Add(pictureBox1.BackColor);
            markerColorsCAC.Add(pictureBox2.BackColor);
            markerColorsCAC.Add(pictureBox3.BackColor);
            markerColorsCAC.Add(pictureBox4.BackColor);
            markerColorsCAC.Add(pictureBox5.BackColor);

            //// init the list of PointPairsList
            markerListCAC.Clear();
            // The point lists are cleared below, after they are placed here, so each call starts
            // from empty lists and points never pile up across calls.
            markerListCAC.Add(t0MarkerList);
            markerListCAC.Add(t1MarkerList);
            markerListCAC.Add(endOfPulsMarkerList);
            markerListCAC.Add(testEndMarkerList);
            markerListCAC.Add(channelMoveTimeList);

            //// init the list of line items
            markerLineCAC.Clear();
            // Each slot is replaced in the loop below by the curve that AddCurve returns.
            markerLineCAC.Add(t0MarkerLine);
            markerLineCAC.Add(t1MarkerLine);
            markerLineCAC.Add(endOfPulsMarkerLine);
            markerLineCAC.Add(testEndMarkerLine);
            markerLineCAC.Add(channelMoveTimeLine);

            //// init the list of marker text boxes
            markerTextBoxValues.Clear();
            // The text boxes receive the marker time in seconds, rounded to six decimals.
            markerTextBoxValues.Add(txtStartWaveform);
            markerTextBoxValues.Add(txtEndWaveform);
            markerTextBoxValues.Add(txt200msBoundary);
            markerTextBoxValues.Add(txt10sBoundary);
            markerTextBoxValues.Add(txtChannelMoveTime);

            // clear the marker power lists
            t0MarkerList.Clear();
            t1MarkerList.Clear();
            endOfPulsMarkerList.Clear();
            testEndMarkerList.Clear();
            channelMoveTimeList.Clear();

            // prepare Y-axis data for lines 
            double yMax = localPane.YAxis.Scale.Max;
            double yMin = localPane.YAxis.Scale.Min;

            // grab the marker locations for this acquisition
            // Item1 is used for non-channel-move
            // Item2 is used for each side of CAC in channel move
            markerXDataCAC.Clear();

            // For channel-move tests each marker value is an index into results.Time. A value of
            // zero is mapped to time 0.0 without a lookup.
            if ((allTest.TestType == Tests_t.Channel_Move_Auto_12) ||
                (allTest.TestType == Tests_t.Channel_Move_Auto_24))
            {
                foreach (uint x in allTest.Markers)
                {
                    if (x == 0)
                        markerXDataCAC.Add(new Tuple<double, double>(0.0, 0.0));
                    else
                        markerXDataCAC.Add(new Tuple<double, double>(allTest.results.Time[x], allTest.results.Time[x]));
                }
            }
            else
            {
                // For these tests each marker is a sample count, and dividing it by the sample
                // frequency gives seconds. For example, 2,000,000 samples at 1,000,000 samples per
                // second gives 2.0 s. For any test type outside both branches, no marker times are
                // added.
                if ((allTest.TestType == Tests_t.Cac_60Second) ||
                    (allTest.TestType == Tests_t.Cac_60_Sec_Begin) ||
                    (allTest.TestType == Tests_t.Cac_60_Sec_End) ||
                    (allTest.TestType == Tests_t.UserSelfDefinedFile))
                {
                    // for CW samples, they must be divided my sample rate to 
                    // become times.  also one marker per acquisition
                    foreach (uint x in allTest.Markers)
                    {
                        // Both tuple items hold the same value, so the top and bottom points share
                        // one X and the line is vertical.
                        markerXDataCAC.Add(new Tuple<double, double>(x / allTest.SampleFrequency, x / allTest.SampleFrequency));
                    }
                }
            }

            // for each marker, add the two places you want it to be plotted
            for (int i = 0; i < allTest.Markers.Count; i++)
            {
                // add the marker lines
                markerListCAC[i].Add(markerXDataCAC[i].Item1, yMax);
                // Two points per marker, (t, yMax) and (t, yMin), form one vertical segment with
                // no symbols drawn.
                markerListCAC[i].Add(markerXDataCAC[i].Item2, yMin);

                // add the unit of time to the marker
                markerLineCAC[i] = localPane.AddCurve(markerLineCAC[i].ToString(), // label
                    markerListCAC[i],          // list of x and y time value pairs
                    markerColorsCAC[i],           // color
                    SymbolType.None);		// symbol type

                // set the custom tag
                ((CurveItem)markerLineCAC[i]).Tag = 37 + i;

                // write the values to the text boxes
                markerTextBoxValues[i].Text = (Math.Round(markerXDataCAC[i].Item1, 6)).ToString() + " Sec";
            }

            // Add new marker lines
            this.Invalidate();

            // Refresh forces the control to redraw now, so the new curves show up without waiting
            // for another paint.
            zedGraphControl1.Refresh();
        }

        /// <summary>
        /// Mirrors DisablePlayCaptureModes: the same five controls are shown or enabled here and
        /// hidden or disabled there.
        /// </summary>
        private void EnablePlayCaptureModes()
        {
            lblDFSTypeSelected.Visible = true;
            btnCACStart.Enabled = true;
            cboCACSelect.Enabled = true;
            grpMarkerInfo.Enabled = true;
            grpAggregates.Enabled = true;
        }

        private void DisablePlayCaptureModes()
        {
            lblDFSTypeSelected.Visible = false;
            btnCACStart.Enabled = false;
            cboCACSelect.Enabled = false;
            grpMarkerInfo.Enabled = false;
            grpAggregates.Enabled = false;
        }

        #region Exit Application Functions
        /// <summary>
        /// Each instrument or assembly held by ConfigHardware is closed only if it was created, and
        /// this happens before Application.Exit ends the message loops.
        /// </summary>
        private void ExitApplication()
        {
            if (ConfigHardware.digitizerObj != null)
                ConfigHardware.digitizerObj.CloseInstrument();

            if (ConfigHardware.afRfDigitizerObj != null)
                ConfigHardware.afRfDigitizerObj.CloseAssembly();

            if (ConfigHardware.SigGenObj != null)
                ConfigHardware.SigGenObj.CloseInstrument();

            if (ConfigHardware.SigSourceObj != null)
                ConfigHardware.SigSourceObj.CloseAssembly();

            Application.Exit();
        }

        #endregion

        #region Asci Report form event callbacks

        /// <summary>
        /// Stores the new filter time on allTest, then rebuilds the report from the chosen first
        /// line. The report length is the number of lines the results box can show.
        /// </summary>
        private void FilterTimeMicrosecondsNUD_ValueChanged(object sender, EventArgs e)
        {
            double value = (Double)FilterTimeMicrosecondsNUD.Value;

            // Save the user input
            allTest.FilterTimeUs = value;

            txtAnalysisResults.Text = allTest.GetAsciiReport((int)FirstLineOfReportNUD.Value,
                totalAvailableLines(txtAnalysisResults), true);

            // Only channel-move tests fill the burst and power totals. The 10 s figures are the
            // first-stage and second-stage values added together; for example, 3 and 5 bursts give
            // 8. The detected-pulse count also adds the third stage.
            if ((allTest.TestType == Tests_t.Channel_Move_Auto_12) ||
                        (allTest.TestType == Tests_t.Channel_Move_Auto_24))
            {
                txtBurstCount200ms.Text = allTest.results.BurstsFirstStage.ToString();
                txtBurstCount9p8s.Text = allTest.results.BurstsSecondStage.ToString();
                txtBurstCount10s.Text = (allTest.results.BurstsSecondStage +
                    allTest.results.BurstsFirstStage).ToString();
                // "f6" formats with six fixed decimals, so 0.5 shows as 0.500000.
                txt200msTotal.Text = allTest.results.AggregatePowerFirstStage.ToString("f6");
                txt9p8sTotal.Text = allTest.results.AggregatePowerSecondStage.ToString("f6");
                txt10sTotal.Text = (allTest.results.AggregatePowerFirstStage +
                    allTest.results.AggregatePowerSecondStage).ToString("f6");
                lblNumPulsesDetectedGUI.Text =  (allTest.results.BurstsFirstStage +
                    allTest.results.BurstsSecondStage + allTest.results.BurstsThirdStage).ToString();

                //This is currently needed by the xml file used to show analysis results
                lblNumPulsesDetected.Text = lblNumPulsesDetectedGUI.Text;
            }

        }

        /// <summary>
        /// Redraws the report window starting at the new first line. The null check keeps this
        /// handler inert until a test object exists. Unlike the other report calls in this file, it
        /// passes false as the third argument.
        /// </summary>
        private void FirstLineOfReportNUD_ValueChanged(object sender, EventArgs e)
        {
            if (allTest != null)
            {

                txtAnalysisResults.Text = allTest.GetAsciiReport((int)FirstLineOfReportNUD.Value, 
                    totalAvailableLines(txtAnalysisResults), false);
            }
        }

        private void cboAnalysisFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo text is turned into an enum name by replacing hyphens with underscores, so
            // "Samples-Legacy" parses as Samples_Legacy. Enum.Parse throws ArgumentException for
            // text that matches no member.
            AnalysisResultFormat format = (AnalysisResultFormat)Enum.Parse(
                typeof(AnalysisResultFormat), cboAnalysisFormat.SelectedItem.ToString().Replace("-", "_"));
            try
            {
                // A one-line report request acts as a probe: the report is rebuilt only when this
                // returns something other than null.
                if (allTest.GetAsciiReport(1, 1, true) != null)
                {
                    if (format == AnalysisResultFormat.Time)
                    {
                        allTest.UseTimeForReport = true;
                        txtAnalysisResults.Text = allTest.GetAsciiReport((int)FirstLineOfReportNUD.Value,
                         totalAvailableLines(txtAnalysisResults), true);
                    }
                    else if (format == AnalysisResultFormat.Samples_Legacy)
                    {
                        allTest.UseTimeForReport = false;
                        txtAnalysisResults.Text = allTest.GetAsciiReport((int)FirstLineOfReportNUD.Value,
                            totalAvailableLines(txtAnalysisResults), true);
                    }
                }
            }
            catch (Exception asrfc)
            {
                // Exceptions from report generation are only written to the console. The chosen
                // index below is still saved.
                Console.WriteLine(asrfc.Message);
            }

            Misc.Load_Settings.MA_AnalysisResultFormatIndex = cboAnalysisFormat.SelectedIndex;
            Misc.Load_Settings.SaveSettingsFile();
        }

        #endregion

        /// <summary>
        /// Save all the user settings from almost all textboxes and combo boxes
        /// into the Settings.xml file, and also update the status
        /// </summary>
        private void SaveUserInputs()
        {
            // Each setting is copied from its control into Misc.Load_Settings, and everything is
            // written to disk by the single SaveSettingsFile call at the end.
            Misc.Load_Settings.AutoBoot = toolStripMenuItem8.Checked;
            Misc.Load_Settings.AppLocation = this.Location;
            Misc.Load_Settings.Selected_Tab_Index = tabControl1.SelectedIndex;
            Misc.Load_Settings.OutputFrequencyValue = numRFFrequency.Value;
            Misc.Load_Settings.OutputLevel = numDutPeakInputLevel.Value;
            Misc.Load_Settings.InputPathLoss = numVsaPathLoss.Value;
            Misc.Load_Settings.OutputPathLoss = numVsgPathLoss.Value;
            Misc.Load_Settings.SMBMarker2_Index = cboSMBMarker.SelectedIndex;
            Misc.Load_Settings.CW_CaptureSampleRate = numSampleRate.Value;
            Misc.Load_Settings.CW_CaptureTime = numCaptureDuration.Value;
            Misc.Load_Settings.CW_InputLevel = numDutPeakOutputLevel.Value;
            Misc.Load_Settings.CW_RefLevel = numReferenceLevel.Value;
            Misc.Load_Settings.CWMA_Threshold = numTriggerThreshold.Value;
            Misc.Load_Settings.CW_PreTrigLength = numPreTriggerLength.Value;
            Misc.Load_Settings.CW_DelayInSec = numDelay.Value;
            Misc.Load_Settings.CW_SelectedTestType_Index = cboCACSelect.SelectedIndex;
            // Colours are stored as HTML colour strings, using a known colour name where one
            // applies and a #RRGGBB hex form otherwise.
            Misc.Load_Settings.Custom_Marker1_Color = System.Drawing.ColorTranslator.ToHtml(pictureBox1.BackColor);
            Misc.Load_Settings.Custom_Marker2_Color = System.Drawing.ColorTranslator.ToHtml(pictureBox2.BackColor);
            Misc.Load_Settings.Custom_Marker3_Color = System.Drawing.ColorTranslator.ToHtml(pictureBox3.BackColor);
            Misc.Load_Settings.Custom_Marker4_Color = System.Drawing.ColorTranslator.ToHtml(pictureBox4.BackColor);
            Misc.Load_Settings.Custom_Marker5_Color = System.Drawing.ColorTranslator.ToHtml(pictureBox5.BackColor);
            Misc.Load_Settings.ImageQuality = optionsForm.numImageQuality.Value;
            Misc.Load_Settings.ImageType = optionsForm.cboImageType.SelectedIndex;
            Misc.Load_Settings.DefaultSaveDirectory = optionsForm.defaultSaveDirectory;
            Misc.Load_Settings.MA_FilterTime = this.FilterTimeMicrosecondsNUD.Value;
            Misc.Load_Settings.MA_AnalysisResultFormatIndex = cboAnalysisFormat.SelectedIndex;
            Misc.Load_Settings.PBW_RepeatCount = numRepeatCount.Value;
            Misc.Load_Settings.PBW_PlayBackModeIndex = cboPlaybackMode.SelectedIndex;
            Misc.Load_Settings.PBW_DFSStandardIndex = cboDFSStandard.SelectedIndex;
            // Both the index and the visible text of the DFS standard and type combos are stored.
            Misc.Load_Settings.PBW_DFSStandardText = cboDFSStandard.Text;
            Misc.Load_Settings.PBW_DFSTypeIndex = cboDFSType.SelectedIndex;
            Misc.Load_Settings.PBW_DFSTypeText = cboDFSType.Text;
            Misc.Load_Settings.PBW_txtSelectedArbFileDirectory = txtSelectedArbFile.Text;
            Misc.Load_Settings.SaveSettingsFile();
            // This status line is set only after SaveSettingsFile returns, so an exception while
            // saving leaves the previous status text in place.
            txtStatus.Text = "User Settings Saved Successfully!";
        }

        /// <summary>
        /// Walks the control tree depth first and adds each control's descendants before the
        /// control itself. For example, a Panel holding a Button yields [Button, Panel]. The
        /// control passed in is not part of the result.
        /// </summary>
        public List<System.Windows.Forms.Control> GetFormControls(System.Windows.Forms.Control form)
        {
            List<System.Windows.Forms.Control> RetVal = new List<Control>();
            foreach (System.Windows.Forms.Control ctrlChild in form.Controls)
            {
                RetVal.AddRange(GetFormControls(ctrlChild));
                RetVal.Add(ctrlChild);
            }
            return RetVal;
        }

        /// <summary>
        /// Enables every control in the form tree except those whose Name is passed in, plus the
        /// sample-rate and capture-duration inputs. Matching is by exact Name string.
        /// </summary>
        public void EnableFormControls(params string[] exceptThis)
        {
            List<System.Windows.Forms.Control> allControls = GetFormControls(this);
            List<string> exceptThat = new List<string>();
            foreach (string ctrl in exceptThis)
                exceptThat.Add(ctrl);
            // Wait to be enabled until we are ready to measure to
            // ensure that the sample rate is not chnaged by using
            // the up and down arrows
            exceptThat.Add("numSampleRate");
            // The two fixed names are skipped, so this method leaves their Enabled state
            // unchanged.
            exceptThat.Add("numCaptureDuration");

            foreach (System.Windows.Forms.Control c in allControls)
                if (!exceptThat.Contains(c.Name))
                    c.Enabled = true;
        }

        /// <summary>
        /// Disables every control in the form tree except those whose Name is passed in. Controls
        /// are matched by exact Name, so any control whose Name is not listed is disabled.
        /// </summary>
        public void DisableFormControls(params string[] exceptThis)
        {
            List<System.Windows.Forms.Control> allControls = GetFormControls(this);

            List<string> exceptThat = new List<string>();
            foreach (string ctrl in exceptThis)
                exceptThat.Add(ctrl);
            // We always want to disble these two to prevent 
            // the user from entering values here while we are
            // in the middle of acquiring where the value is mapped
            // to check settings that may have been changed in a different tab.
            exceptThat.Add("numSampleRate");
            // As in EnableFormControls, the sample-rate and capture-duration inputs are skipped,
            // so this method does not change their Enabled state.
            exceptThat.Add("numCaptureDuration");

            foreach (System.Windows.Forms.Control c in allControls)
            {
                // skip this if we were told to
                if (exceptThat.Contains(c.Name))
                {
                    continue;
                }

                c.Enabled = false;
            }
        }

        public void LogMessageHandler(string msg)
        {
            // Shows the text in a modal information box, which blocks the calling thread until the
            // user presses OK.
            System.Windows.Forms.MessageBox.Show(msg, "DFS Radar Simulator & Analyzer", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Enums
        enum CacSelect_t
        {
            /// <summary>
            /// These values match the CW_SelectedTestType_Index values written in
            /// cboCACSelect_SelectedIndexChanged. The combo text is matched to member names after
            /// spaces become underscores, so "CAC 60 Sec Begin" maps to CAC_60_Sec_Begin.
            /// </summary>
            CW = 0,
            CAC_60_Sec_Begin = 1,
            CAC_60_Sec_End = 2,
            Channel_Move_12_Auto = 3,
            Channel_Move_24_Auto = 4,
        }

        /// <summary>
        /// Reads name=value lines up to the first line containing "[Assign]" and returns Samples
        /// divided by SampleRate in milliseconds. For example, Samples=1000 and SampleRate=1000000
        /// give 0.001 s, which is 1.0 ms. The method returns 0.0 if the file has no "[Assign]" line
        /// or if reading fails, in which case a warning box is shown first.
        /// </summary>
        private static double GetARBFileLength(String fileName)
        {
            double lengthInMs = 0.0;

            // capture the values from the arb file
            try
            {
                // open reader to arb file
                using (StreamReader sr = new StreamReader(fileName))
                {

                    // init the values
                    double samples = 0.0;
                    double sampleRate = 0.0;
                    string file;
                    // Splitting on "=" and taking element 1 keeps the text after the first "=".
                    // Double.Parse throws on text that is not a number, and that exception lands
                    // in the catch below.
                    Regex r = new Regex("=");

                    // for each line in the file, find all the 
                    // lines which contain the information we
                    // need for pre calculations and playback loop
                    while ((file = sr.ReadLine()) != null)
                    {
                        // A later SampleRate or Samples line overwrites the earlier value, so the
                        // last ones seen before "[Assign]" are used.
                        if (file.Contains("SampleRate"))
                        {
                            string[] split_list = r.Split(file);
                            sampleRate = Double.Parse(split_list[1]);
                        }

                        // get sample valuse in order to calc the segment length
                        if (file.Contains("Samples"))
                        {
                            string[] split_list = r.Split(file);
                            samples = Double.Parse(split_list[1]);
                        }

                        // only capture until we hit the assign line
                        // we don't care about loops after for calculating the file length
                        if (file.IndexOf("[Assign]") != -1)
                        {
                            // The values must appear before the "[Assign]" line, because nothing
                            // after it is read.
                            lengthInMs = samples / sampleRate;
                            lengthInMs = lengthInMs * 1000.0;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "DFS: ARB File Length", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return lengthInMs;
        }

        private void button_CACTrig_Click(object sender, EventArgs e)
        {
            // Fires the trigger on the test, then sleeps 200 ms on the UI thread, which freezes
            // the form for that time. The button is then disabled, so one press gives one trigger.
            allTest.T1Trigger();
            Thread.Sleep(200);
            button_CACTrig.Enabled = false;
        }

        private void button_Abort_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only sets the abort flag on the test object. Any exception raised while setting
                // it is shown in a message box.
                allTest.Abort = true;
            }
            catch (Exception eee)
            {
                System.Windows.Forms.MessageBox.Show("Error : " + eee.Message);
            }
        }

        /// <summary>
        /// Maps the selected combo text to a test type, stores the matching index, and then
        /// refreshes digitizer settings and the capture fields from allTest. A combo entry that
        /// does not name an enum member makes Enum.Parse throw.
        /// </summary>
        private void cboCACSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // save the user selection for next start up
            CacSelect_t test = (CacSelect_t)Enum.Parse(
                typeof(CacSelect_t), cboCACSelect.SelectedItem.ToString().Replace(" ", "_"));

            switch (test)
            {
                case CacSelect_t.CW:
                    allTest.TestType = Tests_t.Cac_60Second;
                    // Only the three 60-second test types recompute the pane's scale factor; the
                    // channel-move cases skip this step.
                    zedGraphControl1.GraphPane.CalcScaleFactor();
                    Misc.Load_Settings.CW_SelectedTestType_Index = 0;
                    break;
                case CacSelect_t.CAC_60_Sec_Begin:
                    allTest.TestType = Tests_t.Cac_60_Sec_Begin;
                    zedGraphControl1.GraphPane.CalcScaleFactor();
                    Misc.Load_Settings.CW_SelectedTestType_Index = 1;
                    break;
                case CacSelect_t.CAC_60_Sec_End:
                    allTest.TestType = Tests_t.Cac_60_Sec_End;
                    zedGraphControl1.GraphPane.CalcScaleFactor();
                    Misc.Load_Settings.CW_SelectedTestType_Index = 2;
                    break;
                case CacSelect_t.Channel_Move_12_Auto:
                    allTest.TestType = Tests_t.Channel_Move_Auto_12;
                    Misc.Load_Settings.CW_SelectedTestType_Index = 3;
                    break;
                case CacSelect_t.Channel_Move_24_Auto:
                    allTest.TestType = Tests_t.Channel_Move_Auto_24;
                    Misc.Load_Settings.CW_SelectedTestType_Index = 4;
                    break;
                default:
                    throw new Exception("Test type not found");
            }

            // update the digitizer options
            allTest.CentreFrequency = Convert.ToDouble(numRFFrequency.Value) * 1000000.0;
            allTest.InputPowerLevel = (double)numDutPeakOutputLevel.Value;
            allTest.InputPathLoss = (double)numVsaPathLoss.Value;

            // update the capture duration
            numCaptureDuration.Value = (decimal)allTest.CaptureDuration;
            numSampleRate.Value = (decimal)(allTest.SampleFrequency/1000000.0);
            numDelay.Value = (decimal)allTest.DelayBeforePulse;

            // Channel-move tests disable the delay input and offer four SMB marker choices. The
            // other tests offer five choices, with "NONE" at index 3 in both lists.
            if ((allTest.TestType == Tests_t.Channel_Move_Auto_12) ||
                (allTest.TestType == Tests_t.Channel_Move_Auto_24))
            {
                numDelay.Enabled = false;
                cboSMBMarker.Items.Clear();
                cboSMBMarker.Items.Add("T0 (out)");
                cboSMBMarker.Items.Add("T1 (out)");
                cboSMBMarker.Items.Add("T2 (out)");
                cboSMBMarker.Items.Add("NONE");
                if (Misc.Load_Settings.SMBMarker2_Index > 3)
                    cboSMBMarker.SelectedIndex = 3;
            }
            else
            {
                numDelay.Enabled = true;
                cboSMBMarker.Items.Clear();
                cboSMBMarker.Items.Add("T0 (out)");
                cboSMBMarker.Items.Add("Radar Burst End (out)");
                cboSMBMarker.Items.Add("T1 (out)");
                cboSMBMarker.Items.Add("NONE");
                cboSMBMarker.Items.Add("T1 (in)");
                if (Misc.Load_Settings.SMBMarker2_Index > 4)
                    cboSMBMarker.SelectedIndex = 4;
            }
            // The saved marker index is restored after the list is rebuilt.
            cboSMBMarker.SelectedIndex = Misc.Load_Settings.SMBMarker2_Index;

            btnCACStart.Focus();

            // The new test-type index is written to the settings file straight away.
            Misc.Load_Settings.SaveSettingsFile();
        }

        #region Marker
        /* Start of Marker code.*/
        private bool Marker_1 { get; set; }
        /// <summary>
        /// Marker_D controls whether the Delta Marker menu item is enabled, while Marker_1 is set
        /// to true each time the context menu is built.
        /// </summary>
        private bool Marker_D { get; set; }
        System.Drawing.Point MouseLoc { get; set; }
        double Marker_1_Index { get; set; }
        double Marker_D_Index { get; set; }
        bool Marker_1_Status { get; set; }
        bool Marker_D_Status { get; set; }

        /// <summary>
        /// Called by ZedGraph each time its context menu opens. It puts the marker, reset,
        /// threshold-line and scale items at positions 0 to 4 of the default menu, ending with a
        /// separator. The marker drop-down is cleared first so its entries are not added again on
        /// every opening.
        /// </summary>
        private void zedGraphControl1_ContextMenuBuilder(ZedGraphControl sender,
          ContextMenuStrip menuStrip,
          System.Drawing.Point mousePt,
           ZedGraphControl.ContextMenuObjectState objState)
        {
            Marker_1 = true;

            MouseLoc = mousePt;
            itemMarkerSelect.DropDown.Items.Clear();

            //Marker Select
            itemMarkerSelect.Name = "SelectMarker";
            itemMarkerSelect.Tag = "_itemMarker";

            //Marker Reset
            itemMarkerReset.Name = "MarkerReset";
            itemMarkerReset.Tag = "_itemMarkerReset";


            //Analysis threshold line
            itemShowAnalThresholdLine.Name = "ShowAnalysisThresoldLine";
            itemShowAnalThresholdLine.Tag = "_showAnalysisThresholdLine";


            itemMarkerSelect.Text = "Select Markers";
            itemMarkerReset.Text = "Reset All Markers";
            itemShowAnalThresholdLine.Text = "Show Analysis Threshold Line";


            // Maker 1 as item on Marker
            Marker1.Name = "Marker 1";
            Marker1.Text = "Marker 1";
            Marker1.CheckOnClick = true;
            Marker1.Enabled = Marker_1;

            // Maker D as item on Marker
            MarkerD.Name = "Maker D";
            MarkerD.Text = "Delta Marker";
            MarkerD.CheckOnClick = true;
            MarkerD.Enabled = Marker_D;

            // Last activity marker as item on Marker
            MarkerLastActivity.Name = "Marker Last Activity";
            MarkerLastActivity.Text = "Last Activity Marker";
            MarkerLastActivity.CheckOnClick = true;
            MarkerLastActivity.Enabled = true;


            // Change scale choice
            this.setScale.Name = "ZedGraph Change Scale";
            this.setScale.Text = "Change Scale";
            this.setScale.CheckOnClick = false;
            this.setScale.Enabled = true;


            // EditMarker Marker1
            this.SetMarker1Position.Name = "Set Marker 1 Position";
            this.SetMarker1Position.Text = "Set Marker Position";
            this.SetMarker1Position.CheckOnClick = false;
            // The position-setting sub-items are enabled only while their marker is checked, so a
            // marker must be turned on before it can be moved.
            this.SetMarker1Position.Enabled = Marker1.Checked;


            // Edit Marker D
            this.SetMarkerDPosition.Name = "Set Marker D Position";
            this.SetMarkerDPosition.Text = "Set Marker Position";
            this.SetMarkerDPosition.CheckOnClick = false;
            this.SetMarkerDPosition.Enabled = MarkerD.Checked;


            // Add Marker and delta marker as "Marker" items
            // Sub-menu with enable buttons
            itemMarkerSelect.DropDownItems.Add(Marker1);
            itemMarkerSelect.DropDownItems.Add(MarkerD);
            itemMarkerSelect.DropDownItems.Add(MarkerLastActivity);

            Marker1.DropDownItems.Add(this.SetMarker1Position);
            MarkerD.DropDownItems.Add(this.SetMarkerDPosition);


            itemMarkerSelect.DropDownItems.Insert(0, Marker1);
            itemMarkerSelect.DropDownItems.Insert(1, MarkerD);
            itemMarkerSelect.DropDownItems.Insert(2, MarkerLastActivity);

            menuStrip.Items.Insert(0, itemMarkerSelect);
            menuStrip.Items.Insert(1, itemMarkerReset);
            menuStrip.Items.Insert(2, itemShowAnalThresholdLine);
            menuStrip.Items.Insert(3, this.setScale);
            menuStrip.Items.Insert(4, new ToolStripSeparator()); 

            itemShowAnalThresholdLine.CheckOnClick = true;

            // Reset is enabled when at least one of Marker 1, the Delta Marker or the
            // last-activity marker is checked.
            itemMarkerReset.Enabled = Marker1.Checked | MarkerD.Checked | MarkerLastActivity.Checked;
        }

        /// <summary>
        /// Shows the marker panel and then lays out its readout panels. GenerateMarkerPanels needs
        /// panel_MarkerBox to exist, because the readouts are added to its Controls.
        /// </summary>
        private void AddMarkerTable()
        {
            panel_MarkerBox.Visible = true;

            GenerateMarkerPanels();
        }

        /// <summary>
        /// Paints the Marker 1 time and power, and the delta from Marker 1, straight onto the
        /// readout panels. Text drawn through CreateGraphics is not kept, so it disappears when a
        /// panel repaints and has to be drawn again by this method.
        /// </summary>
        private void UpdateMarkerTable()
        {

            _ = zedGraphControl1.GraphPane;
            Graphics g;
            string time, power;
            Font font = new Font("Arial", 8);
            System.Drawing.Point pointMarkerT1 = new System.Drawing.Point(2, 2);
            System.Drawing.Point pointMarkerP1 = new System.Drawing.Point(2, 2);
            System.Drawing.Point pointMarkerTD = new System.Drawing.Point(2, 2);
            System.Drawing.Point pointMarkerPD = new System.Drawing.Point(2, 2);

            if (Marker1.Checked)
            {
                time = Marker1Time.ToString();
                power = Marker1Power.ToString();

                // A Marker 1 power of -999.0 is shown as "N/A" instead of a number.
                if (Marker1Power == -999.0)
                {
                    power = "N/A";
                }

                g = panelMarkerTime.CreateGraphics();
                g.Clear(Color.Black);
                g.DrawString(time, font, Brushes.Green, pointMarkerT1);

                g = panelMarkerPower.CreateGraphics();
                g.Clear(Color.Black);
                g.DrawString(power, font, Brushes.Green, pointMarkerP1);
            }


            if (MarkerD.Checked)
            {
                // The delta readout shows the Delta Marker minus Marker 1, rounded to six
                // decimals. For example, 0.75 s minus 0.25 s shows 0.5.
                double dTime = Math.Round(DeltaMarkerTime - Marker1Time, 6);


                time = dTime.ToString();

                power = Math.Round(DeltaMarkerPower - Marker1Power, 6).ToString();

                // The delta power also shows "N/A" when the Marker 1 power is -999.0; the Delta
                // Marker power is not checked here.
                if (Marker1Power == -999.0)
                {
                    power = "N/A";
                }

                g = panelMarkerDTime.CreateGraphics();
                g.Clear(Color.Black);
                g.DrawString(time, font, Brushes.Green, pointMarkerTD);

                g = panelMarkerDPower.CreateGraphics();
                g.Clear(Color.Black);
                g.DrawString(power, font, Brushes.Green, pointMarkerPD);
            }
        }

        /// <summary>
        /// Only call when we want to reset the display
        /// </summary>
        private void GenerateMarkerPanels()
        {
            // The Marker 1 readouts sit at x = 250 and the delta readouts at x = 650, both shifted
            // by diffVal. Time is at y = 4 and power at y = 24. For example, diffVal = 10 puts
            // them at x = 260 and x = 660.
            System.Drawing.Point t1_mp = new System.Drawing.Point(250 + diffVal, 4);
            System.Drawing.Point p1_mp = new System.Drawing.Point(250 + diffVal, 24);
            System.Drawing.Point tD_mp = new System.Drawing.Point(650 + diffVal, 4);
            System.Drawing.Point pD_mp = new System.Drawing.Point(650 + diffVal, 24);

            // Each readout panel is 148 by 17 pixels, tall enough for one line of the 8-point font
            // that UpdateMarkerTable uses.
            Size size_mp = new Size();
            size_mp.Height = 17;
            size_mp.Width = 148;

            panelMarkerTime.Name = "m11";
            panelMarkerTime.Location = t1_mp;
            panelMarkerTime.Size = size_mp;
            panelMarkerTime.BackColor = Color.Black;

            panel_MarkerBox.Controls.Add(panelMarkerTime);
            // BringToFront keeps each readout above the other children of panel_MarkerBox, so
            // nothing drawn there covers the painted values.
            panelMarkerTime.BringToFront();

            panelMarkerPower.Name = "m12";
            panelMarkerPower.Location = p1_mp;
            panelMarkerPower.Size = size_mp;
            panelMarkerPower.BackColor = Color.Black;

            panel_MarkerBox.Controls.Add(panelMarkerPower);
            panelMarkerPower.BringToFront();

            panelMarkerDTime.Name = "md1";
            panelMarkerDTime.Location = tD_mp;
            panelMarkerDTime.Size = size_mp;
            panelMarkerDTime.BackColor = Color.Black;

            panel_MarkerBox.Controls.Add(panelMarkerDTime);
            panelMarkerDTime.BringToFront();

            panelMarkerDPower.Name = "md2";
            panelMarkerDPower.Location = pD_mp;
            panelMarkerDPower.Size = size_mp;
            panelMarkerDPower.BackColor = Color.Black;

            panel_MarkerBox.Controls.Add(panelMarkerDPower);
            panelMarkerDPower.BringToFront();
        }

        /* End of Marker GUI*/
        /* End of Marker code */
        #endregion
    }
}
