/*
 * Runs the form's bulk test-suite generation and the handlers that keep its inputs in step.
 * Picking a tab records the standard, and the generate-suite button then walks that tab's waveform
 * types in a fixed order. For each type it checks the type's radio button, posts status text, and
 * calls the single-waveform generation handler, repeating many types 5, 20 or 30 times. The shared
 * isExitPressed flag is read between type blocks and cleared when a run completes. The other
 * handlers sync the working directory, file name, frequency, level and ETSI version choice with
 * their controls, and two handlers fill in fixed pulse parameters and a file name for the first
 * two Korea-tab types.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        #region "Global Variables Start Here"
        /// <summary>
        /// Wraps the userSelectedStandard field. tabControl_SelectedIndexChanged writes it on every
        /// tab change, so it holds the standard for the last tab index from 0 to 7. An index
        /// outside that range leaves the earlier value in place.
        /// </summary>
        public SupportedStandards UserSelectedStandard
        {
            get { return userSelectedStandard; }
            set { userSelectedStandard = value; }
        }

        private void ClearPreviousFiles(SupportedStandards standard)
        {
            switch (standard)
            {
                case SupportedStandards.FCC:
                    break;
                case SupportedStandards.FCC_905462D02v01:
                    break;
                case SupportedStandards.ETSI_301V151:
                    break;
                case SupportedStandards.ETSI_301V161:
                    break;
                case SupportedStandards.ETSI_302: 
                    break;
                case SupportedStandards.Japan_W53:
                    break;
                case SupportedStandards.Japan_W56: 
                    break;
                case SupportedStandards.Korea:
                    break;
            }
        }
        /// <summary>
        /// Maps tab position to standard, so the tab page order must match these cases. Moving a
        /// page in the designer would change which standard is recorded for it without any error.
        /// It also enables the generate-suite button, so a suite can be run for whichever tab is
        /// now showing.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnGenerateTestSuite.Enabled = true;
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    UserSelectedStandard = SupportedStandards.FCC;
                    break;
                case 1:
                    UserSelectedStandard = SupportedStandards.FCC_905462D02v01;
                    break;
                case 2:
                    UserSelectedStandard = SupportedStandards.ETSI_301V151;
                    break;
                case 3:
                    UserSelectedStandard = SupportedStandards.ETSI_301V161;
                    break;
                case 4:
                    UserSelectedStandard = SupportedStandards.ETSI_302;
                    break;
                case 5:
                    UserSelectedStandard = SupportedStandards.Japan_W53;
                    break;
                case 6:
                    UserSelectedStandard = SupportedStandards.Japan_W56;
                    break;
                case 7:
                    UserSelectedStandard = SupportedStandards.Korea;
                    break;
            }
            // The version panel is shown only for ETSI_301V161, which is index 3. That is the only
            // block of the bulk run that reads radioButton_V161, radioButton_V171 and
            // radioButton_V181. For example, going from index 3 to index 4 records ETSI_302 and
            // hides the panel again.
            if (UserSelectedStandard == SupportedStandards.ETSI_301V161)
                panel_ETSI_Versions.Visible = true;
            else
                panel_ETSI_Versions.Visible = false;

        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {

        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Both help entry points open the same help file path, so moving the file means changing
        /// the path in both handlers.
        /// </summary>
        private void Form1_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            System.Windows.Forms.Help.ShowHelp(this, @"Resources\Help\DFSHelp.chm");
        }
        private void Form1_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(this, @"Resources\Help\DFSHelp.chm");
        }
        /// <summary>
        /// Sets the bulk panel's status text, bar style and bar value. Refresh is needed because
        /// the whole bulk run executes on the UI thread between these calls; without it, nothing
        /// would repaint until the run finished. perComplete must lie within the bar's Minimum to
        /// Maximum range, or assigning Value throws ArgumentOutOfRangeException. The callers in
        /// this file pass values from 5 to 97.
        /// </summary>
        private void upDateProgressAndStatus(string status, int perComplete)
        {
            textBox_GenStatusBulk.Text = status;
            progressBar_GenStatusBulk.Style = ProgressBarStyle.Marquee;
            progressBar_GenStatusBulk.Value = perComplete;
            progressBar_GenStatusBulk.Refresh();
        }
        /// <summary>
        /// Ticks every 100 ms while a suite run is active, using the interval set by the suite
        /// button, and sets the bar back to Marquee style on each tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            progressBar_GenStatusBulk.Style = ProgressBarStyle.Marquee;
        }
        #endregion

        #region "Main Generation Start Here..."
        /// <summary>
        /// Generates every waveform for the selected tab's standard, in a fixed order. Each step
        /// checks one type's radio button, updates the status, then calls
        /// btnGenerateSelectedWaveform_Click as a click would, so that handler works from the radio
        /// and parameter state just set. Only the block whose index matches the tab runs. Counts of
        /// generation calls: FCC 152, FCC_905462D02v01 152, each ETSI 301 tab 161, ETSI 302 28,
        /// Japan W53 2, Japan W56 103 and Korea 4.
        /// </summary>
        internal void btnGenerateTestSuite_Click(object sender, EventArgs e)
        {
            // Disables the tabs, radar controls and exit button so the selection and parameters
            // cannot change mid-run. The same controls are enabled again at the end of the method.
            tabControl.Enabled = false;
            groupBox_RadarControls.Enabled = false;
            panel_GenerationStatusBulk.Visible = true;
            btnExit.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            // The timer is set to 100 ms and started so timer1_Tick keeps the progress bar in
            // Marquee style during the run. It is disposed once all blocks finish.
            timer1.Interval = 100;
            timer1.Enabled = true;
            timer1.Start();
            // DoEvents processes pending window messages so the disabled controls, the visible
            // status panel and the wait cursor appear before the long synchronous loop starts.
            // Refresh then repaints the form itself.
            Application.DoEvents();
            this.Refresh();
            #region "FCC Section"
            // isExitPressed is read here and again before each type block, but not inside the
            // repeat loops. A flag that becomes set therefore takes effect only at the next block
            // boundary, where the return leaves the method at once.
            if (tabControl.SelectedIndex == 0 && !isExitPressed) 
            {
                if (!isExitPressed)
                {
                    // Setting Checked selects this type for the generation handler. A RadioButton
                    // raises CheckedChanged only when its value actually changes, so any handler
                    // tied to the button runs on this first assignment.
                    btnFccType1.Checked = true;
                    upDateProgressAndStatus("Generating FCC Type 1 Signal...", 10);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
                if (!isExitPressed)
                {
                    // Calls the generation handler 30 times for type 2. From the second pass on,
                    // Checked is already true, so assigning it again raises no CheckedChanged
                    // event. Any difference between the 30 calls must come from inside the
                    // generation handler itself.
                    for (int i = 1; i <= 30; i++)
                    {
                        btnFccType2.Checked = true;
                        upDateProgressAndStatus("Generating FCC Type 2 Signals...", 20);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 30; i++)
                    {
                        btnFccType3.Checked = true;
                        upDateProgressAndStatus("Generating FCC Type-3 Signals...", 40);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 30; i++)
                    {
                        btnFccType4.Checked = true;
                        upDateProgressAndStatus("Generating FCC Type-4 Signals...", 60);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 30; i++)
                    {
                        btnFccType5.Checked = true;
                        upDateProgressAndStatus("Generating FCC Type-5 Signals...", 80);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 30; i++)
                    {
                        btnFccType6.Checked = true;
                        upDateProgressAndStatus("Generating FCC Type-6 Signals...", 90);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                // Type 7 runs once, like type 1. With five 30-pass loops between them, the FCC
                // block issues 1 + 150 + 1 = 152 generation calls.
                if (!isExitPressed)
                {
                    btnFccType7.Checked = true;
                    upDateProgressAndStatus("Generating FCC Type-7 Signals...", 97);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;

            }
            #endregion
            #region "FCC_905462D02V01 Section"
            // Follows the same pattern for FCC_905462D02v01. Types 0 and 1 run once each and types
            // 2 to 6 run thirty times each, giving 2 + 150 = 152 calls.
            if (tabControl.SelectedIndex == 1 && !isExitPressed) 
            {
                if (!isExitPressed)
                {
                    btnFcc905462_Type0.Checked = true;
                    upDateProgressAndStatus("Generating FCC Type 0 Signal...", 10);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
                if (!isExitPressed)
                {
                    btnFcc905462_Type1.Checked = true;
                    upDateProgressAndStatus("Generating FCC Type-1 Signals...", 97);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 30; i++)
                    {
                        btnFcc905462_Type2.Checked = true;
                        upDateProgressAndStatus("Generating FCC Type 2 Signals...", 20);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 30; i++)
                    {
                        btnFcc905462_Type3.Checked = true;
                        upDateProgressAndStatus("Generating FCC Type-3 Signals...", 40);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 30; i++)
                    {
                        btnFcc905462_Type4.Checked = true;
                        upDateProgressAndStatus("Generating FCC Type-4 Signals...", 60);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 30; i++)
                    {
                        btnFcc905462_Type5.Checked = true;
                        upDateProgressAndStatus("Generating FCC Type-5 Signals...", 80);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 30; i++)
                    {
                        btnFcc905462_Type6.Checked = true;
                        upDateProgressAndStatus("Generating FCC Type-6 Signals...", 90);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
            }
            #endregion
            #region "ETSI_301V151 Section"
            // Runs the reference signal once, then eight 20-pass loops: types 1 to 6 plus the 5v2
            // and 6v2 variants. That gives 1 + 160 = 161 calls. Each v2 loop posts the same status
            // text as its base type.
            if (tabControl.SelectedIndex == 2 && !isExitPressed) 
            {
                if (!isExitPressed)
                {
                    btnEtsi301Version151Reference.Checked = true;
                    upDateProgressAndStatus("Generating ETSI 301/V151 Reference Signal...", 10);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version151Type1.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 301/V151 Type-1 Signals...", 25);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version151Type2.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 301/V151 Type-2 Signals...", 35);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version151Type3.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 301/V151 Type-3 Signals...", 45);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version151Type4.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 301/V151 Type-4 Signals...", 60);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version151Type5.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 301/V151 Type-5 Signals...", 80);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version151Type5v2.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 301/V151 Type-5 Signals...", 80);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version151Type6.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 301/V151 Type-6 Signals...", 97);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version151Type6v2.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 301/V151 Type-6 Signals...", 97);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
            }
            #endregion
            #region "ETSI_301V161 Section"
            if (tabControl.SelectedIndex == 3 && !isExitPressed) 
            {
                if (!isExitPressed)
                {
                    btnEtsi301Version161Reference.Checked = true;
                    // The status text follows whichever of the three version buttons is checked.
                    // If none is checked, no status update is made for this step and the earlier
                    // text and bar value stay on screen, but the waveform is still generated.
                    if (radioButton_V161.Checked)
                        upDateProgressAndStatus("Generating ETSI 301/V161 Reference Signal...", 5);
                    else if (radioButton_V171.Checked)
                         upDateProgressAndStatus("Generating ETSI 301/V171 Reference Signal...", 5);
                    else if (radioButton_V181.Checked)
                        upDateProgressAndStatus("Generating ETSI 301/V181 Reference Signal...", 5);
                  
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
                // Runs the same eight 20-pass loops as the V151 block, 161 calls in all. Every
                // step reports 5 as its progress value; only the version label in the text
                // changes.
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version161Type1.Checked = true;
                        if (radioButton_V161.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V161 Type-1 Signals...", 5);
                        else if (radioButton_V171.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V171 Type-1 Signals...", 5);
                        else if (radioButton_V181.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V181 Type-1 Signals...", 5);

                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version161Type2.Checked = true;
                        if (radioButton_V161.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V161 Type-2 Signals...", 5);
                        else if (radioButton_V171.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V171 Type-2 Signals...", 5);
                        else if (radioButton_V181.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V181 Type-2 Signals...", 5);

                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version161Type3.Checked = true;
                        if (radioButton_V161.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V161 Type-3 Signals...", 5);
                        else if (radioButton_V171.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V171 Type-3 Signals...", 5);
                        else if (radioButton_V181.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V181 Type-3 Signals...", 5);

                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version161Type4.Checked = true;
                        if (radioButton_V161.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V161 Type-4 Signals...", 5);
                        else if (radioButton_V171.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V171 Type-4 Signals...", 5);
                        else if (radioButton_V181.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V181 Type-4 Signals...", 5);

                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version161Type5.Checked = true;
                        if (radioButton_V161.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V161 Type-5 Signals...", 5);
                        else if (radioButton_V171.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V171 Type-5 Signals...", 5);
                        else if (radioButton_V181.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V181 Type-5 Signals...", 5);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version161Type5v2.Checked = true;
                        if (radioButton_V161.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V161 Type-5 Signals...", 5);
                        else if (radioButton_V171.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V171 Type-5 Signals...", 5);
                        else if (radioButton_V181.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V181 Type-5 Signals...", 5);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version161Type6.Checked = true;
                        if (radioButton_V161.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V161 Type-6 Signals...", 5);
                        else if (radioButton_V171.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V171 Type-6 Signals...", 5);
                        else if (radioButton_V181.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V181 Type-6 Signals...", 5);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnEtsi301Version161Type6v2.Checked = true;
                        if (radioButton_V161.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V161 Type-6 Signals...", 5);
                        else if (radioButton_V171.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V171 Type-6 Signals...", 5);
                        else if (radioButton_V181.Checked)
                            upDateProgressAndStatus("Generating ETSI 301/V181 Type-6 Signals...", 5);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
            }
            #endregion
            #region "ETSI_302 Section"
            // Runs type 1 once and types 2 to 6 five times each, then the hopper and hop-and-chirp
            // types once each: 1 + 25 + 2 = 28 calls.
            if (tabControl.SelectedIndex == 4 && !isExitPressed) 
            {
                if (!isExitPressed)
                {
                    btnEtsi302Type1.Checked = true;
                    upDateProgressAndStatus("Generating ETSI 302 Type-1 Signal...", 5);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        btnEtsi302Type2.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 302 Type-2 Signals...", 15);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        btnEtsi302Type3.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 302 Type-3 Signals...", 30);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        btnEtsi302Type4.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 302 Type-4 Signals...", 40);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        btnEtsi302Type5.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 302 Type-5 Signals...", 50);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        btnEtsi302Type6.Checked = true;
                        upDateProgressAndStatus("Generating ETSI 302 Type-6 Signals...", 70);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    btnEtsi302RadarHopper1.Checked = true;
                    upDateProgressAndStatus("Generating ETSI 302 Hopper Signals...", 85);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
                if (!isExitPressed)
                {
                    btnEtsi302RadarHopChirp2.Checked = true;
                    upDateProgressAndStatus("Generating ETSI 302 Hopping & Chirped Signals...", 97);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
            }
            #endregion
            #region "Japan W53 Section"
            // Japan W53 has just two types, each generated once with no loop.
            if (tabControl.SelectedIndex == 5 && !isExitPressed) 
            {
                if (!isExitPressed)
                {
                    btnJapanW53Type1.Checked = true;
                    upDateProgressAndStatus("Generating Japan W53 Type-1 Signal...", 5);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
                if (!isExitPressed)
                {
                    btnJapanW53Type2.Checked = true;
                    upDateProgressAndStatus("Generating Japan W53 Type-2 Signal...", 10);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
            }
            #endregion
            #region "Japan W56 Section"
            // Runs types 1 to 3 once each, then types 4, 5, 6, chirp and hopping 20 times each: 3
            // + 100 = 103 calls.
            if (tabControl.SelectedIndex == 6 && !isExitPressed) 
            {
                if (!isExitPressed)
                {
                    btnJapanW56Type1.Checked = true;
                    upDateProgressAndStatus("Generating Japan W56 Type-1 Signal...", 15);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
                if (!isExitPressed)
                {
                    btnJapanW56Type2.Checked = true;
                    upDateProgressAndStatus("Generating Japan W56 Type-2 Signal...", 20);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
                if (!isExitPressed)
                {
                    btnJapanW56Type3.Checked = true;
                    upDateProgressAndStatus("Generating Japan W56 Type-3 Signal...", 25);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnJapanW56Type4.Checked = true;
                        upDateProgressAndStatus("Generating Japan W56 Type-4 Signal...", 30);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnJapanW56Type5.Checked = true;
                        upDateProgressAndStatus("Generating Japan W56 Type-5 Signal...", 40);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnJapanW56Type6.Checked = true;
                        upDateProgressAndStatus("Generating Japan W56 Type-6 Signal...", 60);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnJapanW56TypeChirp.Checked = true;
                        upDateProgressAndStatus("Generating Japan W56 Chirp Signal...", 80);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
                if (!isExitPressed)
                {
                    for (int i = 1; i <= 20; i++)
                    {
                        btnJapanW56TypeHopping.Checked = true;
                        upDateProgressAndStatus("Generating Japan W56 Hopping Signal...", 97);
                        btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    }
                }
                else
                    return;
            }
            #endregion
            #region "Korea Section"
            // isExitPressed is checked once here, and then all four types are generated back to
            // back with no check between them. Checking radioButton_KoreaType1 or
            // radioButton_KoreaType2 changes its value, which is what lets their CheckedChanged
            // handlers below set the pulse parameters and file name.
            if (tabControl.SelectedIndex == 7 && !isExitPressed) 
            {
                if (!isExitPressed)
                {
                    radioButton_KoreaType1.Checked = true;
                    upDateProgressAndStatus("Generating Other Type 1 Signal...", 10);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    radioButton_KoreaType2.Checked = true;
                    upDateProgressAndStatus("Generating Other Type 2 Signal...", 10);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    radioButton_KoreaType3.Checked = true;
                    upDateProgressAndStatus("Generating Other Type 3 Signal...", 10);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                    radioButton_KoreaType4.Checked = true;
                    upDateProgressAndStatus("Generating Other Type 4 Signal...", 10);
                    btnGenerateSelectedWaveform_Click(new object(), new EventArgs());
                }
                else
                    return;
            }
            #endregion
            // Hides the status panel and disposes timer1, which stops its Marquee ticks.
            panel_GenerationStatusBulk.Visible = false;
            timer1.Dispose();
            // Clears isExitPressed so the next run starts without a pending exit, then enables the
            // controls that were locked at the start and restores the cursor.
            isExitPressed = false;
            tabControl.Enabled = true;
            groupBox_RadarControls.Enabled = true;
            btnExit.Enabled = true;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// CheckedChanged fires both when this button becomes checked and when it becomes
        /// unchecked, so the message is written in either case. Refresh paints it at once.
        /// </summary>
        private void btnUserWithChirp_CheckedChanged(object sender, EventArgs e)
        {
            txtGenerationStatus.Text = "Not available in this version";
            txtGenerationStatus.Refresh();
        }

        /// <summary>
        /// Shows the same message as the chirp option, on both check and uncheck, and repaints the
        /// status box immediately.
        /// </summary>
        private void btnUserWithHopping_CheckedChanged(object sender, EventArgs e)
        {
            txtGenerationStatus.Text = "Not available in this version";
            txtGenerationStatus.Refresh();
        }

        /// <summary>
        /// Shows the same message for the complex option, with the same immediate repaint.
        /// </summary>
        private void btnUserComplex_CheckedChanged(object sender, EventArgs e)
        {
            txtGenerationStatus.Text = "Not available in this version";
            txtGenerationStatus.Refresh();
        }

        #region "Others"

        /// <summary>
        /// Selecting fires before the new page is shown and before SelectedIndexChanged, so the
        /// buttons are unchecked and the displayed parameters cleared before the new standard is
        /// recorded. e.Cancel is left unset, so the tab change goes ahead.
        /// </summary>
        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            TabControl tab = (sender as TabControl);
            TabPage selTab = tab.SelectedTab;
            DefaultAllButtonsUnchecked();
            clearAllDisplayedParametersOnGui();
        }


        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        } 
        #endregion

        #region "Working Directory Browser Button Handler"
        /// <summary>
        /// The dialog's result is not checked. After Cancel, SelectedPath still holds its starting
        /// value, which is blank for a newly created dialog, so the length test leaves the text box
        /// unchanged. Assigning the text raises txtWorkingDirectory_TextChanged, which resets the
        /// buttons and stores the directory.
        /// </summary>
        private void btn_Browse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.Description = "Select the Folder to Assign as a working directory";
            folderBrowserDialog1.ShowNewFolderButton = true;
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog1.ShowDialog();

            if (folderBrowserDialog1.SelectedPath.Trim().Length > 0)
                this.txtWorkingDirectory.Text = folderBrowserDialog1.SelectedPath;
        } 
        #endregion

        /// <summary>
        /// Fires on every value change, so RequiredFrequency tracks the control. The
        /// NumericUpDown's decimal value is cast to double.
        /// </summary>
        private void numUpDown_RequiredFreq_ValueChanged(object sender, EventArgs e)
        {
            RequiredFrequency = (double)numUpDown_RequiredFreq.Value;
        }

        /// <summary>
        /// Keeps RequiredPowerLevel in step with its control, using the same decimal-to-double
        /// cast.
        /// </summary>
        private void numUpDown_RequiredLevel_ValueChanged(object sender, EventArgs e)
        {
            RequiredPowerLevel = (double)numUpDown_RequiredLevel.Value;
        }

        /// <summary>
        /// Builds an About box with a title and product text and shows it modally, blocking the
        /// form until it closes.
        /// </summary>
        private void aboutDFSRadarGeneratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About aboutBox = new About("About DFS Radar Signal Generator", "DFS Radar Signal Generator");
            aboutBox.ShowDialog();
        }

        /// <summary>
        /// Runs on every text change, including each keystroke while a path is typed. Every change
        /// unchecks the buttons and clears the displayed parameters. The path is stored in
        /// Misc.Load_Settings.BazWorkingDirectory only when it names an existing directory, so
        /// partly typed paths are skipped and the last existing path is kept.
        /// </summary>
        private void txtWorkingDirectory_TextChanged(object sender, EventArgs e)
        {
            DefaultAllButtonsUnchecked();
            clearAllDisplayedParametersOnGui();
            if (System.IO.Directory.Exists(txtWorkingDirectory.Text))
                Misc.Load_Settings.BazWorkingDirectory = txtWorkingDirectory.Text;
        }

        private void logAProblemToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void customerFeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void registerProductToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rewrites the version tag in the file name when V161 is chosen. For example, "Type 1 v171
        /// run" contains v171, so the tag is replaced to give "Type 1 v161 run". A blank or
        /// whitespace-only name is left alone.
        /// </summary>
        private void radioButton_V161_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_V161.Checked && txtDfsFileName.Text.Trim().Length > 0)
            {
                string version="";
                // Any name without v171 is treated as v181. If it holds neither tag, Replace finds
                // nothing and the name stays the same. The search is case-sensitive, so "V171"
                // would not match.
                if (txtDfsFileName.Text.Contains("v171"))
                    version = "v171";
                else
                    version = "v181";

                // Assigning the new name raises txtDfsFileName_TextChanged, which enables the
                // single-waveform button again for a non-blank name.
                string newFilename=txtDfsFileName.Text.Replace(version,"v161");
                txtDfsFileName.Text = newFilename; 
            }
        }

        /// <summary>
        /// Applies the same rewrite for V171. v161 is replaced if present; otherwise v181 is tried,
        /// and a name with neither tag is left unchanged.
        /// </summary>
        private void radioButton_V171_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_V171.Checked && txtDfsFileName.Text.Trim().Length > 0)
            {
                string version = "";
                if (txtDfsFileName.Text.Contains("v161"))
                    version = "v161";
                else
                    version = "v181";

                string newFilename = txtDfsFileName.Text.Replace(version, "v171");
                txtDfsFileName.Text = newFilename; 
            }
        }

        /// <summary>
        /// Applies the same rewrite for V181. For example, "x v161" becomes "x v181", while "x
        /// v171" is matched by the fallback and also becomes "x v181".
        /// </summary>
        private void radioButton_V181_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_V181.Checked && txtDfsFileName.Text.Trim().Length > 0)
            {
                string version = "";
                if (txtDfsFileName.Text.Contains("v161"))
                    version = "v161";
                else
                    version = "v171";

                string newFilename = txtDfsFileName.Text.Replace(version, "v181");
                txtDfsFileName.Text = newFilename; 
            }
        }

        /// <summary>
        /// Enables the single-waveform button only for a name with non-space characters. For
        /// example, "   " trims to length 0 and disables the button.
        /// </summary>
        private void txtDfsFileName_TextChanged(object sender, EventArgs e)
        {
            if (txtDfsFileName.Text.Trim().Length > 0)
                btnGenerateSelectedWaveform.Enabled = true;
            else
                btnGenerateSelectedWaveform.Enabled = false;
        }

        private void selectAProjectDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Close raises the form's closing events, and a handler for those may still cancel the
        /// close.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Acts only when the button becomes checked, not when it is unchecked. It sets fixed pulse
        /// parameters, the output subfolder and a file name built from those values, then refreshes
        /// the displayed parameters.
        /// </summary>
        private void radioButton_KoreaType1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_KoreaType1.Checked)
            {
                RadarType = "Fixed";
                PulseWidth = 1.0;
                PRI = 1428.5714285714287;
                // Rounds the period to one decimal place, so 1428.5714285714287 becomes 1428.6.
                // The file name is built from this rounded value.
                PRI = System.Math.Round(PRI, 1);
                NumberOfPulses = 18;
                FileDirectory = "\\Other\\Type 1\\";
                // Traced with the values above: "Other Type 1 - 1us width - 1428_6us PRI - 18
                // pulses". A PulseWidth of 1.0 converts to "1". Convert.ToString uses the current
                // culture, so Replace('.', '_') changes the separator only where it is a period.
                FileName = "Other Type 1 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                // Update only repaints any invalidated area of the text box; it does not change
                // its text.
                txtDfsFileName.Update();
                UpdateDisplayedParameters();
            }
        }

        /// <summary>
        /// Acts only on becoming checked, and sets the second Korea-tab type's fixed parameters in
        /// the same way as type 1.
        /// </summary>
        private void radioButton_KoreaType2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_KoreaType2.Checked)
            {
                RadarType = "Fixed";
                PulseWidth = 1.0;
                PRI = 555.5555555555555;
                // Rounds 555.5555555555555 to 555.6 before it is used in the file name.
                PRI = System.Math.Round(PRI, 1);
                NumberOfPulses = 10;
                FileDirectory = "\\Other\\Type 2\\";
                // Traced with the values above: "Other Type 2 - 1us width - 555_6us PRI - 10
                // pulses". The same culture caveat as type 1 applies to the separator replacement.
                FileName = "Other Type 2 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                    txtDfsFileName.Update();
                    this.UpdateDisplayedParameters();

            }
        }
        #endregion
    }
}
