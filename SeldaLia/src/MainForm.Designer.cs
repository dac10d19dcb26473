using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace SeldaLia
{
   public partial class MainForm : Form
   {
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            if (Marker1.Checked) { zedGraphControl1.SetBounds(4, 4, panelGraph.Bounds.Width - 12, panelGraph.Bounds.Height - panel_MarkerBox.Bounds.Height); panel_MarkerBox_Paint(null, null); UpdateMarkerTable(); } 
        }

        private void plotPulseDetected()
        {
            int pointOffset = 0;
            int pointsNumber = Math.Max(1, (int)(allTest.NumberOfSamples / 40000));
            myList.Clear();

            if (allTest.PowerDetected) 
            {
                for (int i = 0; i < allTest.NumberOfSamples; i += pointsNumber)
                {
                    Tuple<int, double> MaxNumber = MaxpointFinder.GetMaximum(allTest.results.Power, pointOffset, pointsNumber);
                    myList.Add(allTest.results.Time[MaxNumber.Item1], MaxNumber.Item2);
                    pointOffset += pointsNumber;
                }
            }
            else 
            {
                for (int i = 0; i < allTest.NumberOfSamples; i += pointsNumber)
                {
                    Tuple<int, double> MaxNumber = MaxpointFinder.GetMaximum(allTest.results.Power, pointOffset, pointsNumber);
                    myList.Add(allTest.results.Time[MaxNumber.Item1], MaxNumber.Item2);
                    pointOffset += pointsNumber;
                }
            }
            
            UpdateGraph(zedGraphControl1);
           
            if (MarkerLastActivity.Checked) MarkerLastActivity_Click(null, null); 
            if (itemShowAnalThresholdLine.Checked) itemShowAnalThresholdLine_Click(null, null);

            CheckMarkerIsPresent();

            zedGraphControl1.GraphPane.XAxis.Scale.Max = (double)numCaptureDuration.Value - (double)numPreTriggerLength.Value / 1000;
            zedGraphControl1.GraphPane.AxisChange();
            zedGraphControl1.Invalidate();
            zedGraphControl1.Refresh();
        }

        private void sortCurveList()
        {
            zedGraphControl1.GraphPane.CurveList.Sort(new curveItemTagComparer());
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowsFormsApplication1.About AboutForm = new WindowsFormsApplication1.About("About DFS Radar Simulator and Analyzer", "DFS Radar Simulator and Analyzer");
            AboutForm.ShowDialog();
        }

        private void configHardware_bootResultChanged(object sender, EventArgs e)
        {
            txtBootStatus.Text = configHardware.BootResult.ToString();

            if (configHardware.BootResult == ConfigHardware.BootResult_t.Booted)
            {
                grpRFControls.Enabled = true;
                tabControl1.Enabled = true;
                txtBootStatus.Text = "Booted";
                txtBootStatus.BackColor = System.Drawing.Color.Green;
            }
            else if (configHardware.BootResult == ConfigHardware.BootResult_t.NotBooted)
            {
                grpRFControls.Enabled = false;
                tabControl1.Enabled = false;
                txtBootStatus.Text = "Not Booted";
                txtBootStatus.BackColor = System.Drawing.Color.Red;
                textBox_LockStatus.BackColor = System.Drawing.Color.Red;
                textBox_LockStatus.Text = "Un Locked";
            }
            else if (configHardware.BootResult == ConfigHardware.BootResult_t.Failed)
            {
                grpRFControls.Enabled = false;
                tabControl1.Enabled = false;
                txtBootStatus.Text = "Boot Failed";
                txtBootStatus.BackColor = System.Drawing.Color.Red;
                textBox_LockStatus.BackColor = System.Drawing.Color.Red;
                textBox_LockStatus.Text = "Un Locked";
            }
            Refresh();

            if (!configHardware.isDFSAnalyzerEnabled || !configHardware.isDFSGeneratorEnabled)
            {
                SplashScreen.SplashScreen.CloseForm();
                UpdateStatus("Please activate the DFS License...");
                DisableFormControls(new string[] { "txtBootStatus", "groupBox_LoRfRef", "textBox_LockStatus", "txtStatus" });
            }
        }

        private void textBox_LockStatus_MouseHover(object sender, EventArgs e)
        {
            String ReferenceStatus = "";

            if (txtBootStatus.Text == "Booted")
            {
                if (SigLoLockStatus != 0)
                    ReferenceStatus = "SigGen Lo Ref Locked : True";
                else
                    ReferenceStatus = "SigGen Lo Ref Locked : False";

                if (SigRfLockStatus != 0)
                    ReferenceStatus += "\nSigGen RF Ref Locked : True";
                else
                    ReferenceStatus += "\nSigGen RF Ref Locked : False";

                if (DigLoLockStatus != 0)
                    ReferenceStatus += "\nDigitizer Lo Ref Locked : True";
                else
                    ReferenceStatus += "\nDigitizer Lo Ref Locked : False";

                if (DigRfLockStatus != 0)
                    ReferenceStatus += "\nDigitizer RF Ref Locked : True";
                else
                    ReferenceStatus += "\nDigitizer RF Ref Locked : False";
            }

            toolTip1.SetToolTip(textBox_LockStatus, ReferenceStatus);
        }

        private void textBox_LockStatus_Click_1(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectionLength = 0;
        }

        private void textBox_LockStatus_DoubleClick(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectionLength = 0;
        }

        private void textBox_LockStatus_MouseLeave(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectionLength = 0;
        }

        private void txtBootStatus_DoubleClick(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectionLength = 0;
        }

        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ' && cboPlaybackMode.SelectedIndex != 3 && !spaceKeyHandled)
            {
                spaceKeyHandled = true;
                if (lstPlaybackFiles.Items.Count != 0)
                {
                    if (lstPlaybackFiles.SelectedIndex == -1)
                    {
                        lstPlaybackFiles.SelectedIndex = 0;
                    }
                    btnPlayArbFile.PerformClick();
                    if (lstPlaybackFiles.SelectedIndex < (lstPlaybackFiles.Items.Count - 1))
                    {
                        lstPlaybackFiles.SelectedIndex++;
                    }
                    else
                    {
                        lstPlaybackFiles.SelectedIndex = 0;
                    }
                }
            }
            else if (playBackFinished == true)
            {
                spaceKeyHandled = false;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (mouseButtons == MouseButtons.Left) ChangeMarkerColors();
        }
        
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) mouseButtons = MouseButtons.Left;
            else mouseButtons = MouseButtons.Right;
            selectedPicBox = pictureBox1;
        }

        private void pictureBox2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) mouseButtons = MouseButtons.Left;
            else mouseButtons = MouseButtons.Right;
            selectedPicBox = pictureBox2;
        }

        private void pictureBox3_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) mouseButtons = MouseButtons.Left;
            else mouseButtons = MouseButtons.Right;
            selectedPicBox = pictureBox3;
        }

        private void pictureBox4_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) mouseButtons = MouseButtons.Left;
            else mouseButtons = MouseButtons.Right;
            selectedPicBox = pictureBox4;
        }

        private void pictureBox5_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) mouseButtons = MouseButtons.Left;
            else mouseButtons = MouseButtons.Right;
            selectedPicBox = pictureBox5;
        }
        
        private void btnStartDFSSigGen_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void lstPlaybackFiles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (tabControl1.SelectedIndex == 2)
                {            
                    if (lstPlaybackFiles.Items.Count != 0)
                    {
                        btnRemoveSelectedFile_Click(null, null);
                    }
                }
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            SplashScreen.SplashScreen.ShowSplashScreen();
            System.Threading.Thread.Sleep(50);

            configHardware = new ConfigHardware(this.UpdateStatus, this.UpdateRefLockStatus);
            
            if (!configHardware.isHardwareFound)
            {
                SplashScreen.SplashScreen.CloseForm();
                MessageBox.Show("Instruments not found!", "PXI Hardware", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
                return;
            }

            configHardware.bootResultChanged += new ConfigHardware.BootResultChangedEventHandler(configHardware_bootResultChanged);

            // Fill the cboCACSelect combo box
            foreach (MainForm.CacSelect_t item in Enum.GetValues(typeof(MainForm.CacSelect_t)))
            {
                cboCACSelect.Items.Add(item.ToString().Replace("_", " "));
            }
            // Fill the cboAnalysisFormat combo box
            foreach (MainForm.AnalysisResultFormat item in Enum.GetValues(typeof(MainForm.AnalysisResultFormat)))
            {
                cboAnalysisFormat.Items.Add(item.ToString().Replace("_", "-"));
            }
            cboSMBMarker.Items.Add("T0 (out)");
            cboSMBMarker.Items.Add("Radar Burst End (out)");
            cboSMBMarker.Items.Add("T1 (out)");
            cboSMBMarker.Items.Add("NONE");
            cboSMBMarker.Items.Add("T1 (in)");

            this.cm_addallfiles.Click += new System.EventHandler(this.cm_AddAllFiles_Click);
            this.cm_addSelectedFiles.Click += new System.EventHandler(this.cm_addSelectedFiles_Click);
            this.cm_RemoveSelectedFiles.Click += new System.EventHandler(this.cm_RemoveSelectedFiles_Click);
            this.cm_RemoveAllFiles.Click += new System.EventHandler(this.cm_RemoveAllFiles_Click);

            BootInstruments();

            CreateGraph(zedGraphControl1);
            SetSize();

            if (!configHardware.isDFSAnalyzerEnabled || !configHardware.isDFSGeneratorEnabled)
            {
                return;
            }
            
            if (!configHardware.isDigBooted || !configHardware.isSigBooted)
            {
                txtStatus.Text = "Please configure the hardware..!";
                SplashScreen.SplashScreen.CloseForm();
                return;
            }
            SplashScreen.SplashScreen.CloseForm();
        }

        private void setupUserSettings()
        {
            //Setup user settings
            allTest = new All_Tests_Layer_1.AllTests(this.LogMessageHandler, ConfigHardware.sig, ConfigHardware.dig);
            FilterTimeMicrosecondsNUD.Value = Convert.ToDecimal(allTest.FilterTimeUs) < FilterTimeMicrosecondsNUD.Minimum
                    ? FilterTimeMicrosecondsNUD.Minimum : Convert.ToDecimal(allTest.FilterTimeUs);

            LoadApplicationSettings();

            cboPlaybackMode.SelectedIndex = Misc.Load_Settings.PBW_PlayBackModeIndex;
            cboCACSelect.SelectedIndex = Misc.Load_Settings.CW_SelectedTestType_Index;
            cboAnalysisFormat.SelectedIndex = Misc.Load_Settings.MA_AnalysisResultFormatIndex;
            cboDFSStandard.SelectedIndex = Misc.Load_Settings.PBW_DFSStandardIndex;
            cboDFSType.SelectedIndex = Misc.Load_Settings.PBW_DFSTypeIndex;
            cboExternalTriggerSource.SelectedIndex = 0;
            cboSMBMarker.SelectedIndex = Misc.Load_Settings.SMBMarker2_Index;
            
            //Event Handling
            allTest.TestComplete += allTest_TestComplete;
            allTest.TestAborted += allTest_TestAborted;
            allTest.PlayingFinished += allTest_PlayingFinished;

            LoadUserInputs();
            pictureBox1.BackColor = ColorTranslator.FromHtml(Misc.Load_Settings.Custom_Marker1_Color);
            pictureBox2.BackColor = ColorTranslator.FromHtml(Misc.Load_Settings.Custom_Marker2_Color);
            pictureBox3.BackColor = ColorTranslator.FromHtml(Misc.Load_Settings.Custom_Marker3_Color);
            pictureBox4.BackColor = ColorTranslator.FromHtml(Misc.Load_Settings.Custom_Marker4_Color);
            pictureBox5.BackColor = ColorTranslator.FromHtml(Misc.Load_Settings.Custom_Marker5_Color);
            cboDFSType_SelectedIndexChanged(null, null);
            btnStartDFSSigGen.Enabled = true;
        }

        private void btnConfigHardware_Click(object sender, EventArgs e)
        {
            configHardware.ShowDialog();
            toolStripMenuItem8.Checked = Misc.Load_Settings.AutoBoot;
        }

        private void btnStartDFSSigGen_Click(object sender, EventArgs e)
        {
            WindowsFormsApplication1.Form1 DFSGenForm = new WindowsFormsApplication1.Form1(this.Location);
            DFSGenForm.Show();
        }

        private void configureHardwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            configHardware.ShowDialog();
        }

        private void btnQuickBoot_Click(object sender, EventArgs e)
        {
            UpdateStatus("Booting Instrument.  Please wait...");
            configHardware.BootInstrument();
        }

        private void btnCaptureScreen_Click(object sender, EventArgs e)
        {
            ScreenShot.ScreenCapture sc = new ScreenShot.ScreenCapture();

            System.Drawing.Image img = sc.CaptureWindow(this.Handle);
            img = CropImage(img, new Rectangle(10, 30, img.Width - 20, img.Height - 40));

            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif|PNG Image|*.png";
            saveFileDialog1.Title = "Capture Window [Image Quality:" + Misc.Load_Settings.ImageQuality.ToString() + "%]";
            saveFileDialog1.FilterIndex = Misc.Load_Settings.ImageType + 1;

            if (System.IO.Directory.Exists(Misc.Load_Settings.DefaultSaveDirectory))
            {
                saveFileDialog1.InitialDirectory = Misc.Load_Settings.DefaultSaveDirectory;
            }

            saveFileDialog1.ShowDialog();

            if (saveFileDialog1.FileName != "")
            {
                switch (saveFileDialog1.FilterIndex)
                {
                    case 1:
                        sc.SaveFile(img, saveFileDialog1.FileName, ImageFormat.Jpeg, (int)Misc.Load_Settings.ImageQuality);
                        break;
                    case 2:
                        sc.SaveFile(img, saveFileDialog1.FileName, ImageFormat.Bmp, (int)Misc.Load_Settings.ImageQuality);
                        break;
                    case 3:
                        sc.SaveFile(img, saveFileDialog1.FileName, ImageFormat.Gif, (int)Misc.Load_Settings.ImageQuality);
                        break;
                    case 4:
                        sc.SaveFile(img, saveFileDialog1.FileName, ImageFormat.Png, (int)Misc.Load_Settings.ImageQuality);
                        break;
                }

            }
        }

        private static System.Drawing.Image CropImage(System.Drawing.Image image, System.Drawing.Rectangle cropArea)
        {
            System.Drawing.Bitmap bmpImage = new System.Drawing.Bitmap(image);
            System.Drawing.Bitmap bmpCrop = bmpImage.Clone(cropArea, bmpImage.PixelFormat);
            return (System.Drawing.Image)(bmpCrop);
        } 

        private void cboPlaybackMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            playbackMode = (Constants.PlaybackMode)cboPlaybackMode.SelectedIndex;

            if (playbackMode == Constants.PlaybackMode.repeatPlayback)
            {
                allTest.Playmode = Misc.PlayMode_t.Repeat;
                numRepeatCount.Enabled = true;
                allTest.PulseRepetitions = (UInt16)numRepeatCount.Value;

            }
            else
                numRepeatCount.Enabled = false;

            if (playbackMode == Constants.PlaybackMode.cwPlayback)
            {
                allTest.Playmode = Misc.PlayMode_t.ContinuousCW;
                btnPlayArbFile.Text = "Play CW Signal";
                btnPlayArbFile.Enabled = true; //always true because in Continuous playback mode the play button will be used to stop the continuous playback so it should always be enabled.
                btnPlayArbFile.Visible = true;
                lblSelectedFile.Visible = false;
                txtSelectedArbFile.Visible = false;
            }
            else
            {
                btnPlayArbFile.Text = "Play Selected File";
                if (File.Exists(txtSelectedArbFile.Text)) btnPlayArbFile.Enabled = true;
                else btnPlayArbFile.Enabled = false;
                lblSelectedFile.Visible = true;
                txtSelectedArbFile.Visible = true;
            }

            if (playbackMode == Constants.PlaybackMode.singlePlayback)
            {
                allTest.Playmode = Misc.PlayMode_t.Single;
            }

            if (playbackMode == Constants.PlaybackMode.continuousPlayback)
            {
                allTest.Playmode = Misc.PlayMode_t.Continuous;
                numRepeatCount.Enabled = false;
            }

            Misc.Load_Settings.PBW_PlayBackModeIndex = cboPlaybackMode.SelectedIndex;
            Misc.Load_Settings.SaveSettingsFile();
        }

        private void numRFFrequency_ValueChanged(object sender, EventArgs e)
        {
            allTest.CentreFrequency = (double)numRFFrequency.Value * 1E6;

            Misc.Load_Settings.OutputFrequencyValue = numRFFrequency.Value;
            Misc.Load_Settings.SaveSettingsFile();
        }

        private void numDutPeakInputLevel_ValueChanged(object sender, EventArgs e)
        {
            if (numDutPeakInputLevel.Value > (-2.01M - numVsgPathLoss.Value))
            {
                allTest.OutputPower = (double)(-2.01M - numVsgPathLoss.Value);
                Misc.Load_Settings.OutputLevel = (-2.01M - numVsgPathLoss.Value);

                numDutPeakInputLevel.Value = Misc.Load_Settings.OutputLevel;
            }
            else
            {
                allTest.OutputPower = (double)numDutPeakInputLevel.Value;
                Misc.Load_Settings.OutputLevel = numDutPeakInputLevel.Value;
            }

            Misc.Load_Settings.SaveSettingsFile();
        }

        private void numVsgPathLoss_ValueChanged(object sender, EventArgs e)
        {
            allTest.OutputPathLoss = (double)numVsgPathLoss.Value;
            Misc.Load_Settings.OutputPathLoss = numVsgPathLoss.Value;

            if (numDutPeakInputLevel.Value > (-2.01M - numVsgPathLoss.Value))
            {
                allTest.OutputPower = (double)(-2.01M - numVsgPathLoss.Value);
                Misc.Load_Settings.OutputLevel = (-2.01M - numVsgPathLoss.Value);

                numDutPeakInputLevel.Value = Misc.Load_Settings.OutputLevel;
            }
            Misc.Load_Settings.SaveSettingsFile();
        }

        private void numVsaPathLoss_ValueChanged(object sender, EventArgs e)
        {
            allTest.InputPathLoss = (double)numVsaPathLoss.Value;
            Misc.Load_Settings.InputPathLoss = numVsaPathLoss.Value;

            if (numDutPeakOutputLevel.Value > (30M + numVsaPathLoss.Value - 5))
            {
                allTest.InputPowerLevel = (double)(30M+ numVsaPathLoss.Value - 5);
                numDutPeakOutputLevel.Value = (30M + numVsaPathLoss.Value - 5);
                Misc.Load_Settings.CW_InputLevel = numDutPeakOutputLevel.Value;
            }

            Misc.Load_Settings.SaveSettingsFile();
        }

        private void numDutPeakOutputLevel_ValueChanged(object sender, EventArgs e)
        {
            if ((numDutPeakOutputLevel.Value - numVsaPathLoss.Value + 5) > 30)
            {
                allTest.InputPowerLevel = (double)(30 + numVsaPathLoss.Value - 5);
                numDutPeakOutputLevel.Value = 30 + numVsaPathLoss.Value - 5;
                Misc.Load_Settings.CW_InputLevel = numDutPeakOutputLevel.Value;
            }
            else
            {
                allTest.InputPowerLevel = (double)numDutPeakOutputLevel.Value;
                Misc.Load_Settings.CW_InputLevel = numDutPeakOutputLevel.Value;
            }
            Misc.Load_Settings.SaveSettingsFile();
        }

        private void lstPlaybackFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSelectedArbFile.Text = (string)lstPlaybackFiles.SelectedItem;
        }

        private void txtSelectedArbFile_TextChanged(object sender, EventArgs e)
        {
            if (File.Exists(txtSelectedArbFile.Text)) btnPlayArbFile.Enabled = true;
            else btnPlayArbFile.Enabled = false;

            upDateTotalNoFiles();

            Misc.Load_Settings.PBW_SelectedArbFile = txtSelectedArbFile.Text;
            Misc.Load_Settings.SaveSettingsFile();
        }

        private void numRepeatCount_ValueChanged(object sender, EventArgs e)
        {
            allTest.PulseRepetitions = (UInt16)numRepeatCount.Value;
            Misc.Load_Settings.PBW_RepeatCount = numRepeatCount.Value;
            Misc.Load_Settings.SaveSettingsFile();
        }

        private void btnDFSWaveforms_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWaveformType();
        }

        private void btnGenericWaveforms_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWaveformType();
        }

        private void setupTestStandard()
        {
            switch (selectDFSWaveform.CboDFSStandardIndex)
            {
                case 0:
                    allTest.CurrentStandard = All_Tests_Layer_1.Standards_t.FCC;
                    break;

                case 1:
                    allTest.CurrentStandard = All_Tests_Layer_1.Standards_t.FCC;
                    break;

                case 2:
                    allTest.CurrentStandard = All_Tests_Layer_1.Standards_t.ETSI_Version_1;
                    break;

                case 3:
                    allTest.CurrentStandard = All_Tests_Layer_1.Standards_t.ETSI_Version_2;
                    break;

                case 4:
                    allTest.CurrentStandard = All_Tests_Layer_1.Standards_t.ARIB;
                    break;
                case 5:
                    allTest.CurrentStandard = All_Tests_Layer_1.Standards_t.ARIB;
                    break;
            }

            txtPlayCaptureFile_TextChanged(null, null);
        }

        private void cboDFSStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            String[] cboDFSTypeStrFCCItems = new string[] {
                "FCC Type 1",
                "FCC Type 2",
                "FCC Type 3",
                "FCC Type 4",
                "FCC Type 5",
                "FCC Type 6",
                "FCC Type 7"};

            String[] cboDFSTypeStrFCC = new string[] {
                "FCC Type 0",
                "FCC Type 1",
                "FCC Type 2",
                "FCC Type 3",
                "FCC Type 4",
                "FCC Type 5",
                "FCC Type 6"
            };

            String[] cboDFSTypeStrETSI = new string[] {
                "ETSI Type 1",
                "ETSI Type 2",
                "ETSI Type 3",
                "ETSI Type 4",
                "ETSI Type 5",
                "ETSI Type 6"
                ,"Reference"};

            String[] cboDFSTypeStrETSI2 = new string[] {
                "ETSI Type 1",
                "ETSI Type 2",
                "ETSI Type 3",
                "ETSI Type 4",
                "ETSI Type 5",
                "ETSI Type 6",
                "ETSI Hopper 1",
                "ETSI Hopper 2"
            };

            String[] cboDFSTypeStrW53Standard = new string[] {
                "Fixed 1",
                "Fixed 2"
            };

            String[] cboDFSTypeStrW56Standard = new string[] {
                "Fixed 1",
                "Fixed 2",
                "Fixed 3",
                "Variable 4",
                "Variable 5",
                "Variable 6",
                "Chirp",
                "Hopper"
            };

            string[] cboDFSTypeStrW56Signal = new string[] {
                "Fixed 1",
                "Fixed 2",
                "Fixed 3",
                "Hopper"
            };  

            cboDFSType.Items.Clear();

            switch (cboDFSStandard.SelectedIndex)
            {
                case 0:
                   cboDFSType.Items.AddRange(cboDFSTypeStrFCCItems);
                   panel_ETSIVersions.Visible = false;
                   tabCaptureWaveform.Enabled = true;
                   tabAnalyzeWaveform.Enabled = true;
                   break;

                case 1:
                   cboDFSType.Items.AddRange(cboDFSTypeStrFCC);
                   panel_ETSIVersions.Visible = false;
                   tabCaptureWaveform.Enabled = true;
                   tabAnalyzeWaveform.Enabled = true;
                   break;

                case 2:
                   cboDFSType.Items.AddRange(cboDFSTypeStrETSI);
                   panel_ETSIVersions.Visible = true;
                   tabCaptureWaveform.Enabled = true;
                   tabAnalyzeWaveform.Enabled = true;
                   break;

                case 3:
                   cboDFSType.Items.AddRange(cboDFSTypeStrETSI2);
                   panel_ETSIVersions.Visible = false;
                   tabCaptureWaveform.Enabled = true;
                   tabAnalyzeWaveform.Enabled = true;
                   break;

                case 4:
                    cboDFSType.Items.AddRange(cboDFSTypeStrW53Standard);
                    panel_ETSIVersions.Visible = false;
                    tabCaptureWaveform.Enabled = false;
                    tabAnalyzeWaveform.Enabled = false;
                    Misc.SMessageBox.ShowMessageBox("Information", System.Drawing.SystemIcons.Information, "Japan W53 Standard is available for 'Play Back Mode' only");
                    break;

                case 5:
                    cboDFSType.Items.AddRange(cboDFSTypeStrW56Standard);
                    panel_ETSIVersions.Visible = false;
                    tabCaptureWaveform.Enabled = false;
                    tabAnalyzeWaveform.Enabled = false;
                    Misc.SMessageBox.ShowMessageBox("Information", System.Drawing.SystemIcons.Information, "Japan W56 standard is available for 'Play Back Mode' only");
                    break;

                case 6:
                    cboDFSType.Items.AddRange(cboDFSTypeStrW56Signal);
                    panel_ETSIVersions.Visible = true;
                    tabCaptureWaveform.Enabled = true;
                    tabAnalyzeWaveform.Enabled = true;
                    break;

            }

            Misc.Load_Settings.PBW_DFSStandardIndex = cboDFSStandard.SelectedIndex;
            Misc.Load_Settings.PBW_DFSStandardText = cboDFSStandard.Text;
            Misc.Load_Settings.SaveSettingsFile();

            if (cboDFSType.Items.Count > Misc.Load_Settings.PBW_DFSTypeIndex)
            {
                cboDFSType.SelectedIndex = Misc.Load_Settings.PBW_DFSTypeIndex;
            }
            else
            {
                cboDFSType.SelectedIndex = 0; 
            }
        }

        private void cboDFSType_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSelectedArbFileDirectory.Text = "...";
            lstAvailableFiles.Items.Clear();
      
            if (cboDFSType.Text == "FCC Type 5" || cboDFSType.Text == "FCC Type 6" || cboDFSType.Text == "Chirp" || cboDFSType.Text == "Hopper")
            {
                radioButton_Sequence.Enabled = true;
                radioButton_ARB.Enabled = true;
                radioButton_Sequence.Checked = true;
                radioButton_ARB.Checked = false;
            }
            else
            {
                radioButton_Sequence.Enabled = false;
                radioButton_ARB.Enabled = false;
                radioButton_ARB.Checked = true;
            }
            String val = cboDFSType.Text;
            switch (val)
            {
                case "FCC Type 1":
                    radarType = Constants.RadarType.FCCType1to4;
                    break;

                case "FCC Type 2":
                    radarType = Constants.RadarType.FCCType1to4;
                    break;

                case "FCC Type 3":
                    radarType = Constants.RadarType.FCCType1to4;
                    break;

                case "FCC Type 4":
                    radarType = Constants.RadarType.FCCType1to4;
                    break;
                case "FCC Type 5":
                    radarType = Constants.RadarType.FCCType5;
                    break;
                case "FCC Type 6":
                    radarType = Constants.RadarType.FCCType6;
                    break;
                case "ETSI Type 1":
                    radarType = Constants.RadarType.ETSIType1to6;
                    break;
                case "ETSI Type 2":
                    radarType = Constants.RadarType.ETSIType1to6;
                    break;
                case "ETSI Type 3":
                    radarType = Constants.RadarType.ETSIType1to6;
                    break;
                case "ETSI Type 4":
                    radarType = Constants.RadarType.ETSIType1to6;
                    break;
                case "ETSI Type 5":
                    radarType = Constants.RadarType.ETSIType1to6;
                    break;
                case "ETSI Type 6":
                    radarType = Constants.RadarType.ETSIType1to6;
                    break;
                case "Chirp":
                    radarType = Constants.RadarType.JapanW56Chirp;
                    break;
                case "Hopper":
                    radarType = Constants.RadarType.JapanW56Hopper;
                    break;
                default:
                    radarType = Constants.RadarType.FCCType1to4;
                    break;
            }
            
            txtSelectedArbFileDirectory.Text = getWaveformPath(cboDFSStandard.Text, cboDFSType.Text);

            Misc.Load_Settings.PBW_DFSTypeIndex = cboDFSType.SelectedIndex;
            Misc.Load_Settings.PBW_DFSTypeText = cboDFSType.Text;
            Misc.Load_Settings.SaveSettingsFile();

        }

        private void btnSelectDirectory_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Select Waveform Directory";
            folderBrowserDialog1.SelectedPath = getWaveformPath(cboDFSStandard.Text, cboDFSType.Text);
            
            System.Windows.Forms.DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtSelectedArbFileDirectory.Text = folderBrowserDialog1.SelectedPath;
                selectDFSWaveform.FolderLocation = folderBrowserDialog1.SelectedPath;
            }
        }
   }
}
