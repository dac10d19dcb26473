/*
 * Holds the radio-button handlers that pick a radar test waveform: Korea types 3 and 4, ETSI 301
 * 893 types 5 and 6 in several versions, and FCC 905462 types 0 to 6, plus a mail link handler.
 * When a button becomes checked, its handler writes the form's shared state: RadarType,
 * PulseWidth, PRI, NumberOfPulses, the PPS values, FileDirectory and FileName. Some handlers use
 * fixed values and others draw them at random; the ETSI multi-burst handlers redraw until the gaps
 * between burst rates meet a spacing rule. Each checked branch then calls
 * UpdateDisplayedParameters so the screen shows the new state, and several also pass the values to
 * a CSV save method. When a button is cleared, some handlers only hide the panels that their
 * checked branch showed.
 */
using System;
using System.Windows.Forms;
using System.Timers;
using System.Diagnostics;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        #region Fields

        /// <summary>
        /// The members have no explicit values, so they count from 0 in the order declared: FCC is
        /// 0 and Korea is 7. Inserting a member shifts the value of every member after it.
        /// </summary>
        public enum SupportedStandards
        {
            FCC,
            FCC_905462D02v01,
            ETSI_301V151,
            ETSI_301V161,
            ETSI_302,
            Japan_W53,
            Japan_W56,
            Korea
        }

        #endregion

        #region radioButton_KoreaType3_CheckedChanged()

        /// <summary>
        /// CheckedChanged fires both when the button is checked and when it is cleared, and only
        /// the checked case acts. Unlike Korea type 4, this handler leaves the request panels alone
        /// and saves no CSV row.
        /// </summary>
        private void radioButton_KoreaType3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_KoreaType3.Checked == true)
            {
                RadarType = "Fixed";

                PulseWidth = 2;
                PRI = 3030.3030303030305;
              
                // Rounding to one decimal turns 3030.3030303030305 into 3030.3, and that rounded
                // value is what the file name shows.
                PRI = Math.Round(PRI, 1);
                NumberOfPulses = 70;

                FileDirectory = "\\Other\\Type 3\\";

                // The name is built from the values just set, with dots swapped for underscores,
                // giving "Other Type 3 - 2us width - 3030_3us PRI - 70 pulses".
                FileName = "Other Type 3 - "
                    + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - "
                    + Convert.ToString(PRI).Replace('.', '_') + "us PRI - "
                    + Convert.ToString(NumberOfPulses) + " pulses";

                // Control.Update only redraws any area of the box that is already invalidated; it
                // does not copy FileName into the box.
                txtDfsFileName.Update();  // The DFS file name text box is updated.             
                // This call comes last so the display reads the values assigned above.
                UpdateDisplayedParameters();
            }
        }

        #endregion

        #region radioButton_KoreaType4_CheckedChanged()

        /// <summary>
        /// Korea type 4 uses fixed values and saves no CSV row. Its file name is a fixed label, not
        /// built from the parameters.
        /// </summary>
        private void radioButton_KoreaType4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_KoreaType4.Checked == true)
            {
                RadarType = "Hopping";

                PulseWidth = 1;
                PRI = 3333;
                NumberOfPulses = 3;

                FileDirectory = "\\Other\\Type 4\\";         // example - "\\FCC 905462 D02 v01\\Type 3\\"
                FileName = "Other Type 4.......aiq (3 variants)";               // example - "FCC Type 3 - 6us width - 250us PRI - 17 pulses"

                // This type shows only the level request panel; the frequency panel stays hidden.
                panel_ReqFreq.Visible = false;
                panel_ReqLevel.Visible = true;

                UpdateDisplayedParameters();
            }

            else
            {
                // When the button is cleared, both request panels are hidden, which undoes what
                // the checked branch showed.
                panel_ReqFreq.Visible = false;
                panel_ReqLevel.Visible = false;
            }

        }

        #endregion

        #region linkLabel1_LinkClicked()

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Passes a mailto URI with a preset subject to Process.Start so the system's mail
                // handler opens a new message. Any exception from starting it is caught and its
                // text is shown in a message box, so the form keeps running.
                System.Diagnostics.Process getEmailAddress = new System.Diagnostics.Process();
                getEmailAddress.StartInfo.FileName = "mailto:support@waveforms.example?subject=Korean Waveform Generation";
                getEmailAddress.Start();
            }
            catch (Exception Message)
            {
                MessageBox.Show(Message.Message);
            }
        }

         #endregion

        #region btnEtsi301Version161Type5v2_CheckedChanged()

        /// <summary>
        /// Builds an ETSI type 5 multi-burst set of 10 pulses with 2 or 3 burst rates drawn between
        /// 300 and 400 PPS. The directory, file name and CSV file are then chosen by whichever of
        /// the v161, v171 or v181 buttons is checked.
        /// </summary>
        private void btnEtsi301Version161Type5v2_CheckedChanged(object sender, EventArgs e)
        {
            if (btnEtsi301Version161Type5v2.Checked == true)
            {
                //Grid VIsibility and Num of MB are done in Enabled Function
                this.UnhideEtsi301Type5_6Display();
                RadarType = "Multi-Burst";
                // The drawn burst count goes into the grid at once. The code below handles both 2
                // and 3, and a third rate is drawn only when the count equals 3.
                NumberOfMultiBursts = this.RandomNumberInteger(2, 3);
                dataGridView2[(int)Columns.NumberOfMultiBursts, 0].Value = Convert.ToString(NumberOfMultiBursts);

                NumberOfPulses = 10;
                PulseWidth = RandomNumber(5, 20) / 10;

                // PPS3 is zeroed before the loop and reassigned only for three bursts. A two-burst
                // set therefore keeps PPS3 at 0, and that 0 appears in the file name and is passed
                // to the CSV save.
                PPS1 = 0;
                PPS2 = 0;
                PPS3 = 0;
                // The loop redraws until every pair of rates differs by 20 to 50 inclusive. For
                // example, 320 and 350 (gap 30) pass, while 320 and 335 (gap 15) or 310 and 380
                // (gap 70) cause a redraw.
                do
                {
                    PPS1 = RandomNumberInteger(300, 400);
                    PPS2 = RandomNumberInteger(300, 400);
                    // The grid cells are rewritten on every attempt, so after the loop they hold
                    // the accepted values.
                    dataGridView2[0, 0].Value = Convert.ToString(PPS1);
                    dataGridView2[1, 0].Value = Convert.ToString(PPS2);

                    MultiBurstCheck = true;
                    // The non-short-circuit | evaluates both comparisons. The result matches ||
                    // because neither comparison has side effects.
                    if ((Math.Abs(PPS1 - PPS2) < 20) | (Math.Abs(PPS1 - PPS2) > 50))
                    { MultiBurstCheck = false; }   //clause 6.1.1.2, pg 73

                    // The PPS3 cell shows "None" unless a third rate is drawn in the same attempt
                    // and overwrites it.
                    dataGridView2[(int)Columns.PPS3, 0].Value = "None";
                    if (NumberOfMultiBursts == 3)
                    {
                        PPS3 = RandomNumberInteger(300, 400);
                        dataGridView2[(int)Columns.PPS3, 0].Value = Convert.ToString(PPS3);
                        // With three bursts, all three pairs are checked, so one bad gap rejects
                        // the whole set.
                        if ((Math.Abs(PPS1 - PPS3) < 20) | (Math.Abs(PPS1 - PPS3) > 50) | (Math.Abs(PPS2 - PPS3) < 20) | (Math.Abs(PPS2 - PPS3) > 50))
                        { MultiBurstCheck = false; }   //clause 6.1.1.2, pg 73
                    }

                } while (MultiBurstCheck == false);

                interleaved = false;
                //Grid Visibility and Num of MB are done in Enabled Function

                if (radioButton_V161.Checked == true)
                {
                    // If none of the three version buttons is checked, FileDirectory and FileName
                    // keep their earlier values and nothing is saved.
                    FileDirectory = "\\EN 301 v161\\Type 5\\";
                    // For a pulse width of 1.5, 2 bursts and rates 320 and 350, the name is "ETSI
                    // 301 893 v161 Type 5 - 1_5us width - 2different non-interleaved PRF - 320 350
                    // 0 PPS - 10 pulses".
                    FileName = "ETSI 301 893 v161 Type 5 - "
                    + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - "
                    + Convert.ToString(NumberOfMultiBursts) + "different non-interleaved PRF - "
                    + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - "
                    + Convert.ToString(NumberOfPulses) + " pulses";

                    string typeTitle = "Type 5"; 
                    // The relative path points one directory above the working directory. Each
                    // version's single CSV receives both type 5 and type 6 rows, which are told
                    // apart by typeTitle.
                    const string filename = "..\\EN 301 v161 Type 5 & 6 AIQ Files Info.csv";

                    SaveEtsiType5and6InfoToCsvFile(typeTitle, filename, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
                }
                else if (radioButton_V171.Checked == true)
                {
                    FileDirectory = "\\EN 301 v171\\Type 5\\";
                    FileName = "ETSI 301 893 v171 Type 5 - "
                    + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - "
                    + Convert.ToString(NumberOfMultiBursts) + "different non-interleaved PRF - "
                    + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - "
                    + Convert.ToString(NumberOfPulses) + " pulses";

                    string typeTitle = "Type 5";
                    const string filename = "..\\EN 301 v171 Type 5 & 6 AIQ Files Info.csv";

                    SaveEtsiType5and6InfoToCsvFile(typeTitle, filename, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
                }
                else if (radioButton_V181.Checked == true)
                {
                    FileDirectory = "\\EN 301 v181\\Type 5\\";
                    FileName = "ETSI 301 893 v181 Type 5 - "
                    + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - "
                    + Convert.ToString(NumberOfMultiBursts) + "different non-interleaved PRF - "
                    + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - "
                    + Convert.ToString(NumberOfPulses) + " pulses";

                    string typeTitle = "Type 5";
                    const string filename = "..\\EN 301 v181 Type 5 & 6 AIQ Files Info.csv";

                    SaveEtsiType5and6InfoToCsvFile(typeTitle, filename, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
                }



                txtDfsFileName.Update();                             // The DFS file name text box is updated.
                // PRI in microseconds comes from the first rate only and is rounded to 0.1. For
                // example, PPS1 = 350 gives 1,000,000 / 350 = 2857.142…, which rounds to 2857.1.
                // It is set before UpdateDisplayedParameters so the display shows it.
                PRI = Math.Round((1.0 / PPS1) * 1000000.0, 1);
                UpdateDisplayedParameters();
            }

            else
            {
                // Clearing the button only hides the PPS panel. PPS1 to PPS3 and the grid keep
                // their last drawn values.
                panel_PPS.Visible = false;
            }
        }

        #endregion

        #region btnEtsi301Version161Type6v2_CheckedChanged()

        /// <summary>
        /// This has the same flow as the type 5 handler, but with 15 pulses, rates drawn between
        /// 400 and 1200 PPS, and a wider spacing rule.
        /// </summary>
        private void btnEtsi301Version161Type6v2_CheckedChanged(object sender, EventArgs e)
        {

            if (btnEtsi301Version161Type6v2.Checked == true)
            {
                //Grid VIsibility and Num of MB are done in Enabled Function
                this.UnhideEtsi301Type5_6Display();

                RadarType = "Multi-Burst";
                NumberOfMultiBursts = this.RandomNumberInteger(2, 3);
                dataGridView2[(int)Columns.NumberOfMultiBursts, 0].Value = Convert.ToString(NumberOfMultiBursts);

                NumberOfPulses = 15;
                PulseWidth = RandomNumber(5, 20) / 10;

                PPS1 = 0;
                PPS2 = 0;
                PPS3 = 0;
                // Every pair of rates must differ by 80 to 400 inclusive. For example, 500 and 700
                // (gap 200) pass, while 500 and 550 (gap 50) or 450 and 1000 (gap 550) cause a
                // redraw.
                do
                {
                    PPS1 = RandomNumberInteger(400, 1200);
                    PPS2 = RandomNumberInteger(400, 1200);
                    dataGridView2[0, 0].Value = Convert.ToString(PPS1);
                    dataGridView2[1, 0].Value = Convert.ToString(PPS2);

                    MultiBurstCheck = true;
                    if ((Math.Abs(PPS1 - PPS2) < 80) | (Math.Abs(PPS1 - PPS2) > 400))
                    { MultiBurstCheck = false; }   //clause 6.1.1.2, pg 73

                    dataGridView2[(int)Columns.PPS3, 0].Value = "None";
                    if (NumberOfMultiBursts == 3)
                    {
                        PPS3 = RandomNumberInteger(400, 1200);
                        dataGridView2[(int)Columns.PPS3, 0].Value = Convert.ToString(PPS3);
                        if ((Math.Abs(PPS1 - PPS3) < 80) | (Math.Abs(PPS1 - PPS3) > 400) | (Math.Abs(PPS2 - PPS3) < 80) | (Math.Abs(PPS2 - PPS3) > 400))
                        { MultiBurstCheck = false; }   //clause 6.1.1.2, pg 73
                    }

                } while (MultiBurstCheck == false);

                // The grid layout and burst-count display are not handled here.
                interleaved = false;                //Grid VIsibility and Num of MB are done in Enabled Function

                //If ETSI Ver161 is selected
                if (radioButton_V161.Checked == true)
                {
                    // As with type 5, when no version button is checked, the earlier directory and
                    // name remain and no row is saved.
                    FileDirectory = "\\EN 301 v161\\Type 6\\";
                    FileName = "ETSI 301 893 v161 Type 6 - "
                    + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - "
                    + Convert.ToString(NumberOfMultiBursts) + "different non-interleaved PRF - "
                    + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - "
                    + Convert.ToString(NumberOfPulses) + " pulses";

                    string typeTitle = "Type 6"; 
                    const string filename = "..\\EN 301 v161 Type 5 & 6 AIQ Files Info.csv";

                    SaveEtsiType5and6InfoToCsvFile(typeTitle, filename, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
                }

                //If ETSI Ver171 is selected
                else if (radioButton_V171.Checked == true)
                {
                    FileDirectory = "\\EN 301 v171\\Type 6\\";
                    FileName = "ETSI 301 893 v171 Type 6 - "
                    + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - "
                    + Convert.ToString(NumberOfMultiBursts) + "different non-interleaved PRF - "
                    + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - "
                    + Convert.ToString(NumberOfPulses) + " pulses";

                    string typeTitle = "Type 6";
                    const string filename = "..\\EN 301 v171 Type 5 & 6 AIQ Files Info.csv";

                    SaveEtsiType5and6InfoToCsvFile(typeTitle, filename, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
                }

                //If ETSI Ver181 is selected
                else if (radioButton_V181.Checked == true)
                {
                    FileDirectory = "\\EN 301 v181\\Type 6\\";
                    FileName = "ETSI 301 893 v181 Type 6 - "
                    + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - "
                    + Convert.ToString(NumberOfMultiBursts) + "different non-interleaved PRF - "
                    + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - "
                    + Convert.ToString(NumberOfPulses) + " pulses";

                    string typeTitle = "Type 6";
                    const string filename = "..\\EN 301 v181 Type 5 & 6 AIQ Files Info.csv";

                    SaveEtsiType5and6InfoToCsvFile(typeTitle, filename, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
                }

                FileName.Replace(".", "p");
                txtDfsFileName.Update();                             // The DFS file name text box is updated.
                // For example, PPS1 = 500 gives 1,000,000 / 500 = 2000.0 µs.
                PRI = Math.Round((1.0 / PPS1) * 1000000.0, 1);
                UpdateDisplayedParameters();
            }

            else
            {
                panel_PPS.Visible = false;
            }

        }

        #endregion

        #region btnEtsi301Version151Type5v2_CheckedChanged()

        /// <summary>
        /// The v151 type 5 handler draws pulse width from a higher lower bound than the later
        /// versions. It has a single fixed directory and CSV, and it runs the display refresh
        /// before the CSV save.
        /// </summary>
        private void btnEtsi301Version151Type5v2_CheckedChanged(object sender, EventArgs e)
        {
            if (btnEtsi301Version151Type5v2.Checked == true)
            {

                this.UnhideEtsi301Type5_6Display();

                RadarType = "Multi-Burst";
                NumberOfMultiBursts = this.RandomNumberInteger(2, 3);
                dataGridView2[(int)Columns.NumberOfMultiBursts, 0].Value = Convert.ToString(NumberOfMultiBursts);

                NumberOfPulses = 10;
                PulseWidth = RandomNumber(8, 20) / 10;


                // The rates are zeroed at the start of each attempt. Because the burst count is
                // fixed for the whole call, this ends the same way as zeroing once before the
                // loop.
                do
                {
                    PPS1 = 0;
                    PPS2 = 0;
                    PPS3 = 0;

                    PPS1 = RandomNumberInteger(300, 400);
                    PPS2 = RandomNumberInteger(300, 400);
                    dataGridView2[0, 0].Value = Convert.ToString(PPS1);
                    dataGridView2[1, 0].Value = Convert.ToString(PPS2);

                    MultiBurstCheck = true;
                    if ((Math.Abs(PPS1 - PPS2) < 20) | (Math.Abs(PPS1 - PPS2) > 50))
                    { MultiBurstCheck = false; }   //clause 6.1.1.2, pg 73

                    dataGridView2[(int)Columns.PPS3, 0].Value = "None";
                    if (NumberOfMultiBursts == 3)
                    {
                        PPS3 = RandomNumberInteger(300, 400);
                        dataGridView2[(int)Columns.PPS3, 0].Value = Convert.ToString(PPS3);
                        if ((Math.Abs(PPS1 - PPS3) < 20) | (Math.Abs(PPS1 - PPS3) > 50) | (Math.Abs(PPS2 - PPS3) < 20) | (Math.Abs(PPS2 - PPS3) > 50))
                        { MultiBurstCheck = false; }   //clause 6.1.1.2, pg 73
                    }

                } while (MultiBurstCheck == false);


                FileDirectory = "\\EN 301 v151\\Type 5\\";
                FileName = "ETSI 301 893 v151 Type 5 - "
                + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - "
                + Convert.ToString(NumberOfMultiBursts) + "different non-interleaved PRF - "
                + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - "
                + Convert.ToString(NumberOfPulses) + " pulses";

                txtDfsFileName.Update();                             // The DFS file name text box is updated.
                // Here PRI is shown as 0 rather than derived from PPS1 as in the v161 to v181
                // handler.
                PRI = 0;
                UpdateDisplayedParameters();

                // PRF and interleaved are assigned after UpdateDisplayedParameters, so that
                // refresh reads the values they had before this call.
                PRF = 0;
                interleaved = false;

                string typeTitle = "Type 5";
                // v151 type 5 and type 6 rows share this one CSV, told apart by typeTitle.
                const string filename = "..\\EN 301 v151 Type 5 & 6 AIQ Files Info.csv";

                SaveEtsiType5and6InfoToCsvFile(typeTitle, filename, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
            }
            else
            {
                panel_PPS.Visible = false;
            }
        }

        #endregion

        #region btnEtsi301Version151Type6v2_CheckedChanged()

        /// <summary>
        /// The v151 type 6 handler draws 15 pulses at 400 to 1200 PPS with gaps of 80 to 400, and
        /// pulse width uses the same raised lower bound as v151 type 5.
        /// </summary>
        private void btnEtsi301Version151Type6v2_CheckedChanged(object sender, EventArgs e)
        {

            if (btnEtsi301Version151Type6v2.Checked == true)
            {

                this.UnhideEtsi301Type5_6Display();

                RadarType = "Multi-Burst";
                NumberOfMultiBursts = this.RandomNumberInteger(2, 3);
                dataGridView2[(int)Columns.NumberOfMultiBursts, 0].Value = Convert.ToString(NumberOfMultiBursts);

                NumberOfPulses = 15;
                PulseWidth = RandomNumber(8, 20) / 10;

                PPS1 = 0;
                PPS2 = 0;
                PPS3 = 0;
                do
                {

                    PPS1 = RandomNumberInteger(400, 1200);
                    PPS2 = RandomNumberInteger(400, 1200);
                    dataGridView2[0, 0].Value = Convert.ToString(PPS1);
                    dataGridView2[1, 0].Value = Convert.ToString(PPS2);

                    MultiBurstCheck = true;
                    if ((Math.Abs(PPS1 - PPS2) < 80) | (Math.Abs(PPS1 - PPS2) > 400))
                    { MultiBurstCheck = false; }   //clause 6.1.1.2, pg 73

                    dataGridView2[(int)Columns.PPS3, 0].Value = "None";
                    if (NumberOfMultiBursts == 3)
                    {
                        PPS3 = RandomNumberInteger(400, 1200);
                        dataGridView2[(int)Columns.PPS3, 0].Value = Convert.ToString(PPS3);
                        if ((Math.Abs(PPS1 - PPS3) < 80) | (Math.Abs(PPS1 - PPS3) > 400) | (Math.Abs(PPS2 - PPS3) < 80) | (Math.Abs(PPS2 - PPS3) > 400))
                        { MultiBurstCheck = false; }   //clause 6.1.1.2, pg 73
                    }

                } while (MultiBurstCheck == false);
                
                FileDirectory = "\\EN 301 v151\\Type 6\\";
                FileName = "ETSI 301 893 v151 Type 6 - "
                + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - "
                + Convert.ToString(NumberOfMultiBursts) + "different non-interleaved PRF - "
                + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - "
                + Convert.ToString(NumberOfPulses) + " pulses";

                txtDfsFileName.Update();                             // The DFS file name text box is updated.
                // PRI is derived from PPS1 only for this display refresh. It is reset to 0 right
                // afterwards, together with PRF, so code that runs later sees 0.
                PRI = Math.Round((1.0 / PPS1) * 1000000.0, 1);
                UpdateDisplayedParameters();

                PRI = 0;
                PRF = 0;
                interleaved = false;

                string typeTitle = "Type 6";
                const string filename = "..\\EN 301 v151 Type 5 & 6 AIQ Files Info.csv";

                // The save runs after PRI has been zeroed. Only the explicit arguments carry the
                // drawn values.
                SaveEtsiType5and6InfoToCsvFile(typeTitle, filename, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
            }
            else
            {
                panel_PPS.Visible = false;
            }

        }

        #endregion

        #region btnFcc905462_Type0_CheckedChanged()

        /// <summary>
        /// FCC type 0 uses fixed parameters.
        /// </summary>
        private void btnFcc905462_Type0_CheckedChanged(object sender, EventArgs e)
        {
            if (btnFcc905462_Type0.Checked == true)
            {
                RadarType = "Fixed";

                PulseWidth = 1;
                PRI = 1428;
                NumberOfPulses = 18;

                FileDirectory = "\\FCC 905462 D02 v01\\Type 0\\";         // example - "\\FCC 905462 D02 v01\\Type 0\\"
                // The name is written out as a literal, not built from the fields. Changing
                // PulseWidth, PRI or NumberOfPulses here needs a matching edit to this string.
                FileName = "FCC Type 0 - 1us width - 1428us PRI - 18 pulses";   // example - "FCC Type 0 - 1us width - 1428us PRI - 18 pulses"

                UpdateDisplayedParameters();

                const string typeTitle = "Type 0";
                const string filename = "..\\FCC AIQ Files Info.csv";
                // FCC types 2, 3, 4 and 6 pass their values to this same CSV file, each under its
                // own title.
                SaveInfoToCsvFile(typeTitle, filename, PulseWidth, PRI, NumberOfPulses);
            }
        }

        #endregion

        #region btnFcc905462_Type1_CheckedChanged()

        /// <summary>
        /// Type 1 sets PRI and the pulse count to 0 and uses the placeholder name "{Various}". It
        /// saves no CSV row.
        /// </summary>
        private void btnFcc905462_Type1_CheckedChanged(object sender, EventArgs e)
        {
            if (btnFcc905462_Type1.Checked == true)
            {
                RadarType = "Variable";

                PulseWidth = 1;
                PRI = 0;
                NumberOfPulses = 0;

                FileDirectory = "\\FCC 905462 D02 v01\\Type 1\\";    // example - "\\FCC 905462 D02 v01\\Type 0\\"
                FileName          = "{Various}";              // example - "FCC Type 1 - 1us width - 2900us PRI - 18 pulses"
                                 
                UpdateDisplayedParameters();
            }
        }

        #endregion

        #region btnFcc905462_Type2_CheckedChanged()

        private void btnFcc905462_Type2_CheckedChanged( object sender, EventArgs e )
        {

            if ( btnFcc905462_Type2.Checked == true )
            {
                RadarType = "Variable";

                // Each FCC random type draws pulse width, PRI and pulse count from a range of its
                // own. Only the pulse width is scaled by a tenth.
                PulseWidth = RandomNumber( 10, 50 ) / 10;
                PRI = RandomNumber( 150, 230 );
                // If RandomNumber yields a fraction, Convert.ToInt32 rounds to the nearest
                // integer, sending halves to the even neighbour, rather than truncating.
                NumberOfPulses = Convert.ToInt32( RandomNumber( 23, 29 ) );

                FileDirectory = "\\FCC 905462 D02 v01\\Type 2\\";
                // Only the pulse width has its dot replaced. For a pulse width of 2.5, PRI 180 and
                // 25 pulses, the name is "FCC Type 2 - 2_5us width - 180us PRI - 25 pulses".
                FileName          = "FCC Type 2 - "
                    + Convert.ToString( PulseWidth ).Replace( '.', '_' ) + "us width - "
                    + Convert.ToString( PRI ) + "us PRI - "
                    + Convert.ToString( NumberOfPulses ) + " pulses"; 

                // The display refresh runs before the CSV save, so the screen already shows the
                // new values even if saving throws.
                UpdateDisplayedParameters();

                const string typeTitle = "Type 2";
                const string filename = "..\\FCC AIQ Files Info.csv";
                SaveInfoToCsvFile(typeTitle, filename, PulseWidth, PRI, NumberOfPulses);
            }
        }

        #endregion

        #region btnFcc905462_Type3_CheckedChanged()

        private void btnFcc905462_Type3_CheckedChanged(object sender, EventArgs e)
        {
            if (btnFcc905462_Type3.Checked == true)
            {
                RadarType = "Variable";

                PulseWidth = RandomNumber(60, 100) / 10;
                PRI = RandomNumber(200, 500);
                // A draw between 16 and 18 converts to an integer pulse count in that range.
                NumberOfPulses = Convert.ToInt32(RandomNumber(16, 18));

                FileDirectory = "\\FCC 905462 D02 v01\\Type 3\\";
                FileName = "FCC Type 3 - "
                         + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - "
                         + Convert.ToString(PRI) + "us PRI - "
                         + Convert.ToString(NumberOfPulses) + " pulses";

                UpdateDisplayedParameters();
                    
                const string typeTitle = "Type 3";
                const string filename  = "..\\FCC AIQ Files Info.csv";
                SaveInfoToCsvFile(typeTitle, filename, PulseWidth, PRI, NumberOfPulses);
            }
        }
                        
        #endregion

        #region btnFcc905462_Type4_CheckedChanged()

        private void btnFcc905462_Type4_CheckedChanged(object sender, EventArgs e)
        {
            if (btnFcc905462_Type4.Checked == true)
            {
                RadarType = "Variable";

                // Type 4 has the widest pulse width range, and it keeps the PRI range used by type
                // 3.
                PulseWidth = RandomNumber(110, 200) / 10;
                PRI = RandomNumber(200, 500);
                NumberOfPulses = Convert.ToInt32(RandomNumber(12, 16));

                FileDirectory = "\\FCC 905462 D02 v01\\Type 4\\";         // example - "\\FCC 905462 D02 v01\\Type 0\\"
                
                FileName = "FCC Type 4 - "                              // example - "FCC Type 4 - ..."
                         + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - "
                         + Convert.ToString(PRI) + "us PRI - "
                         + Convert.ToString(NumberOfPulses) + " pulses";

                UpdateDisplayedParameters();
                
                const string typeTitle = "Type 4";
                const string filename  = "..\\FCC AIQ Files Info.csv";
                SaveInfoToCsvFile(typeTitle, filename, PulseWidth, PRI, NumberOfPulses);
            }
        }

        #endregion

        #region btnFcc905462_Type5_CheckedChanged()

        /// <summary>
        /// Type 5 is the chirped case. All numeric parameters are zeroed, the name is "{Various}",
        /// and no CSV row is saved.
        /// </summary>
        private void btnFcc905462_Type5_CheckedChanged(object sender, EventArgs e)
        {
            if (btnFcc905462_Type5.Checked == true)
            {

                // This is the only handler here that shows both the level and the frequency
                // request panels.
                panel_ReqLevel.Visible = true;
                panel_ReqFreq.Visible = true;

                RadarType = "Chirped";

                PulseWidth = 0;
                PRI = 0;
                // PRF is zeroed here as well, unlike in the other FCC handlers.
                PRF = 0;
                NumberOfPulses = 0;

                FileDirectory = "\\FCC 905462 D02 v01\\Type 5";         // example - "\\FCC 905462 D02 v01\\Type 0\\"
                FileName = "{Various}";   // example - "FCC Type 5 - 13.1us width - 250us PRI - 16 pulses"

                UpdateDisplayedParameters();
            }
            else
            {
                // Clearing the button hides both panels again.
                panel_ReqFreq.Visible = false;
                panel_ReqLevel.Visible = false;
            }
        }

        #endregion

        #region btnFcc905462_Type6_CheckedChanged()

        private void btnFcc905462_Type6_CheckedChanged(object sender, EventArgs e)
        {
            if (btnFcc905462_Type6.Checked == true)
            {
                // Type 6 is hopping with fixed values: 900 pulses at a PRI of 333.3. Like Korea
                // type 4, it shows only the level panel, but it also saves a CSV row.
                RadarType = "Hopping";

                PulseWidth = 1;
                PRI = 333.3;
                NumberOfPulses = 900;

                FileDirectory = "\\FCC 905462 D02 v01\\Type 6\\";         // example - "\\FCC 905462 D02 v01\\Type 3\\"
                FileName = "FCC Type 6.......aiq (3 variants)";               // example - "FCC Type 3 - 6us width - 250us PRI - 17 pulses"

                panel_ReqFreq.Visible = false;
                panel_ReqLevel.Visible = true;

                UpdateDisplayedParameters();

                const string typeTitle = "Type 6";
                const string filename = "..\\FCC AIQ Files Info.csv";
                SaveInfoToCsvFile(typeTitle, filename, PulseWidth, PRI, NumberOfPulses);
            }
            else
            {
                // As with the other panel-showing handlers, clearing the button hides both request
                // panels.
                panel_ReqFreq.Visible = false;
                panel_ReqLevel.Visible = false;
            }

        }

        #endregion
    }
}
