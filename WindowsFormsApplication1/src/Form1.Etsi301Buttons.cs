using System;
using System.Windows.Forms;
using System.IO;


namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Handler for the v151 Type 6 option. CheckedChanged fires both when the option is
        /// selected and when it is cleared, so the Checked test below makes only the newly selected
        /// option act.
        /// </summary>
        private void btnEtsi301Version151Type6_CheckedChanged_1(object sender, EventArgs e)                       // ETSI Radar Type 6
        {
            // The cleared case falls to the else branch, which hides the PPS panel shown for Types
            // 5 and 6.
            if (btnEtsi301Version151Type6.Checked == true)
            {

                UnhideEtsi301Type5_6Display();

                RadarType = "Multi-Burst";
                // Two or three interleaved rates are used. The count decides below whether a third
                // PPS value is drawn.
                NumberOfMultiBursts = RandomNumberInteger(2, 3);
                // Column 3 of the grid shows the burst count. Columns 0 to 2 hold the PPS values.
                dataGridView2[3, 0].Value = Convert.ToString(NumberOfMultiBursts);        // Updating Burst Value
                // Type 6 uses 15 pulses per burst, against 10 for Type 5.
                NumberOfPulses = 15;


                // Creating PPS requirements for ETSI Type 6

                PulseWidth = RandomNumber(8, 20) / 10.0;           // Selecting a Pulse Width value between 0.8 & 2.0 us


                 // Initial 1st PPS value set to 0
                 // User defines new values
                PPS1 = 0;
                // PPS3 is reset here because the loop only assigns it when there are three bursts.
                // With two bursts it stays 0, and that 0 reaches the file name and the CSV row.
                PPS2 = 0;
                PPS3 = 0;


                // Rejection sampling: draw all rates, then redraw the whole set until every pair
                // is between 80 and 400 PPS apart. A valid set always exists, for example 400, 500
                // and 600, so the loop ends, though it may take several tries.
                do
                {
                    // Both values are redrawn on every pass. Keeping the first value across
                    // retries would skew the distribution.
                    PPS1 = RandomNumberInteger(400, 1200);

                    PPS2 = RandomNumberInteger(400, 1200);
                    // The grid is refreshed on every pass, so it ends up showing the accepted
                    // values.
                    dataGridView2[0, 0].Value = Convert.ToString(PPS1);                 // Conversion into strings -> Data Type for gridview 
                    dataGridView2[1, 0].Value = Convert.ToString(PPS2);                 // Conversion into strings
                    // The check is reset to true at the start of each pass, so one failed pass
                    // does not force another.
                    MultiBurstCheck = true;
                    // Checking that 2nd PPS value is not to close to 1st PPS for ETSI Type 6
                    if (Math.Abs(PPS1 - PPS2) < 80 || (Math.Abs(PPS1 - PPS2) > 400))
                    {
                        // A gap under 80 or over 400 rejects the pair. For example, 500 and 560
                        // differ by 60 and are redrawn.
                        MultiBurstCheck = false;
                    }
                    // "None" is shown unless a third rate is drawn just below.
                    dataGridView2[2, 0].Value = "None";
                    // Checking if 3rd PPS value should be generate
                    // Checking that 3rd PPS value is not to close to 2 first PPS for ETSI Type 6
                    if (NumberOfMultiBursts == 3)
                    {

                        // The third rate must keep the 80 to 400 gap from both of the first two,
                        // so three checks apply.
                        PPS3 = RandomNumberInteger(400, 1200);
                        dataGridView2[2, 0].Value = Convert.ToString(PPS3);
                        // Checking that 3rd PPS value is not to close to 1st and 2nd PPS for ETSI Type 6
                        if (Math.Abs(PPS1 - PPS3) < 80 || Math.Abs(PPS1 - PPS3) > 400 || Math.Abs(PPS2 - PPS3) < 80 || Math.Abs(PPS2 - PPS3) > 400)
                        {
                            // If any pair with the third rate fails, the whole set is redrawn, not
                            // just PPS3.
                            MultiBurstCheck = false;
                        }
                    }
                }
                while (MultiBurstCheck == false);


                // Creating a file name and directory path
                FileDirectory = @"\EN 301 v151\Type 6\";
                // The name lists all three PPS slots. For two bursts the third shows as 0, for
                // example "... 2different interleaved PRF - 500 620 0 PPS - 15 pulses".
                FileName = "ETSI 301 893 v151 Type 6 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(this.NumberOfMultiBursts) + "different interleaved PRF - " + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - " + Convert.ToString(NumberOfPulses) + " pulses";
                
                // The file name text box is refreshed before the displayed parameters are rebuilt.
                txtDfsFileName.Update();

                // The PRI comes from the first rate only, in microseconds to 1 decimal. For
                // example, PPS1 = 700 gives 1000000 / 700 = 1428.571..., shown as 1428.6.
                PRI = Math.Round(1000000.0 / PPS1, 1);     // Just so that AIQ files information is updated
                UpdateDisplayedParameters();

                // Storing the information for creating a CSV file later
                PRI = 0;
                // PRI and PRF are cleared after the display update, so the fields no longer hold
                // the single rate value just shown.
                PRF = 0;
                // Marks the current signal as having interleaved rates.
                interleaved = true;
                string TestName = "Type 6";
                // The path starts with "..", so the summary file is placed relative to the working
                // directory's parent. Types 5 and 6 share one CSV per version.
                string NameFile = @"..\EN 301 v151 Type 5 & 6 AIQ Files Info.csv";
                // The CSV row takes the three PPS values instead of a PRI, since the rate is not
                // fixed.
                SaveEtsiType5and6InfoToCsvFile(TestName, NameFile, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
            }
            else
            {
                // Runs when this option is cleared, hiding the PPS grid panel that is shared by
                // Types 5 and 6.
                panel_PPS.Visible = false;
            }
        }
        /// <summary>
        /// Reference pulse: fixed width and rate, with no random values.
        /// </summary>
        private void btnEtsi301Version161Reference_CheckedChanged(object sender, EventArgs e)             // ETSI Radar Reference Pulse
        {

            // Runs only when the option is selected. Clearing it does nothing here.
            if (btnEtsi301Version161Reference.Checked == true)
            {


                // Setting required parameters
                RadarType = "Fixed";
                // Fixed at 1 us, so the file name shows "1us width".
                PulseWidth = 1;                 // 1 microsecond value as per ETSI 301-893-161 Reference
                // 1000000 / 700 = 1428.571..., rounded to 1428.6 us. In the file name this appears
                // as 1428_6.
                PRI = Math.Round(1000000.0 / 700, 1);       // Calculating the required PRI and rounding to 1 decimal for ETSI 301-893-161 Reference
                // 18 pulses are used for the reference signal.
                NumberOfPulses = 18;            // Must be a minumim of 18 as per ETSI 301-893-161 Reference


                // Check if the radiobutton for the ETSI standard is checked

                if (this.radioButton_V161.Checked == true)
                {
                    // ETSI standard 161 requires a 1 microsecond pulse with 1/PRI constant Frecuency for 18 pulses
                    FileDirectory = @"\EN 301 v161\Reference\";
                    // Replace turns the decimal point into an underscore, so that only one dot,
                    // the extension, remains in the file name.
                    FileName = "ETSI 301 893 v161 Reference - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                    // Storing the information for creating a CSV file later
                    string TestName = "Reference";
                    string NameFile = @"..\EN 301 v161 Reference & Type 1-4 AIQ Files Info.csv";
                    // If none of the version buttons is checked, no branch runs. FileDirectory and
                    // FileName then keep their earlier values, and no CSV row is written.
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                else if (this.radioButton_V171.Checked == true)
                {
                    // ETSI standard 171 requires a 1 microsecond pulse with 1/PRI constant Frecuency for 18 pulses
                    FileDirectory = @"\EN 301 v171\Reference\";
                    FileName = "ETSI 301 893 v171 Reference - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                    // Storing the information for creating a CSV file later
                    string TestName = "Reference";
                    string NameFile = @"..\EN 301 v171 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                else if (this.radioButton_V181.Checked == true)
                {
                    // ETSI standard 181 requires a 1 microsecond pulse with 1/PRI constant Frecuency for 18 pulses
                    FileDirectory = @"\EN 301 v181\Reference\";
                    FileName = "ETSI 301 893 v181 Reference - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                    // Storing the information for creating a CSV file later
                    string TestName = "Reference";
                    string NameFile = @"..\EN 301 v181 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                
                
                // Refreshes the file name box and the parameters after whichever version branch
                // ran.
                txtDfsFileName.Update();
                UpdateDisplayedParameters();

            }

        }
        /// <summary>
        /// Type 1: a random width and rate, then the PRI derived from the rate.
        /// </summary>
        private void btnEtsi301Version161Type1_CheckedChanged(object sender, EventArgs e)         // ETSI Radar Type 1
        {
            if (btnEtsi301Version161Type1.Checked == true)
            {
                // Setting required parameters
                RadarType = "Variable";
                // The integer from RandomNumber is divided by 10.0 to give one decimal place. For
                // example, 23 gives 2.3 us.
                PulseWidth = RandomNumber(5, 50) / 10.0;                // Ramdom number between 0.5 - 5.0 us and divided by 10 as per ETSI 301-893-161 Type 1
                PRF = RandomNumber(200, 1000);                          // Ramdom number between 200 - 1000 PPS as per ETSI 301-893-161 Type 1
                // Converts pulses per second to microseconds. For example, PRF 400 gives 2500 us,
                // and PRF 300 gives 3333.33..., which is rounded next.
                PRI = 1000000 / PRF;                                    // Conversion of Hertz to microseconds
                // PRI is rounded to one decimal before use, so the file name and the CSV both
                // carry the same rounded value.
                PRI = Math.Round(PRI, 1);                               // Rounding to 1 decimal as per ETSI 301-893-161 Type 1
                // 10 pulses are used for Type 1.
                NumberOfPulses = 10;                                    // Must be a minumim of 10 as per ETSI 301-893-161 Type 1

                
                // The version buttons choose the output folder and the CSV file. The parameters
                // above are the same for every version.
                if (radioButton_V161.Checked == true)
                {
                    // Creating a file name and directory path  
                    FileDirectory = @"\EN 301 v161\Type 1\";
                    // For example, width 2.3 and PRI 3333.3 give "... 2_3us width - 3333_3us PRI -
                    // 10 pulses".
                    FileName = "ETSI 301 893 v161 Type 1 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                    // Storing the information for creating a CSV file later
                    string TestName = "Type 1";
                    string NameFile = @"..\EN 301 v161 Reference & Type 1-4 AIQ Files Info.csv";
                    // Reference and Types 1 to 4 share one CSV per version.
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                else if (radioButton_V171.Checked == true)
                {
                    // Creating a file name and directory path  
                    FileDirectory = @"\EN 301 v171\Type 1\";
                    FileName = "ETSI 301 893 v171 Type 1 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                    // Storing the information for creating a CSV file later
                    string TestName = "Type 1";
                    string NameFile = @"..\EN 301 v171 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                else if (radioButton_V181.Checked == true)
                {
                    // Creating a file name and directory path  
                    FileDirectory = @"\EN 301 v181\Type 1\";
                    FileName = "ETSI 301 893 v181 Type 1 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                    // Storing the information for creating a CSV file later
                    string TestName = "Type 1";
                    string NameFile = @"..\EN 301 v181 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                
                
                txtDfsFileName.Update();
                UpdateDisplayedParameters();

            }
        }
        /// <summary>
        /// Type 2: the same steps as Type 1, with a wider width range, a higher rate and 15 pulses.
        /// </summary>
        private void btnEtsi301Version161Type2_CheckedChanged(object sender, EventArgs e)         // ETSI Radar Type 2
        {

            if (btnEtsi301Version161Type2.Checked == true)
            {
                // Setting required parameters
                RadarType = "Variable";
            
                // Dividing by 10.0 gives tenths of a microsecond. For example, 150 gives 15.0 us.
                PulseWidth = RandomNumber(5, 150) / 10.0;                // Ramdom number between 0.5 - 15.0 us and divided by 10 as per ETSI 301-893-161 Type 2
                PRF = RandomNumber(200, 1600);                          // Ramdom number between 200 - 1600 PPS as per ETSI 301-893-161 Type 2
                // For example, PRF 1600 gives 625 us, and PRF 200 gives 5000 us.
                PRI = 1000000 / PRF;                                    // Conversion of Hertz to microseconds
                PRI = Math.Round(PRI, 1);                               // Rounding to 1 decimal as per ETSI 301-893-161 Type 2
                NumberOfPulses = 15;                                    // Must be a minumim of 15 as per ETSI 301-893-161 Type 2

                // With no version button checked, the file name and the CSV keep their previous
                // state.
                if (radioButton_V161.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v161\Type 2\";
                    FileName = "ETSI 301 893 v161 Type 2 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 2";
                    string NameFile = @"..\EN 301 v161 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                else if (radioButton_V171.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v171\Type 2\";
                    FileName = "ETSI 301 893 v171 Type 2 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 2";
                    string NameFile = @"..\EN 301 v171 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                else if (radioButton_V181.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v181\Type 2\";
                    FileName = "ETSI 301 893 v181 Type 2 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 2";
                    string NameFile = @"..\EN 301 v181 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                
                
                txtDfsFileName.Update();
                UpdateDisplayedParameters();

            }
        }
        /// <summary>
        /// Type 3: high rates give short PRIs, with 25 pulses.
        /// </summary>
        private void btnEtsi301Version161Type3_CheckedChanged(object sender, EventArgs e)          // ETSI Radar Type 3
        {

            if (btnEtsi301Version161Type3.Checked == true)
            {
                // Setting required parameters
                RadarType = "Variable";
                
                PulseWidth = RandomNumber(5, 150) / 10.0;               // Ramdom number between 0.5 - 15.0 us and divided by 10 as per ETSI 301-893-161 Type 3
                // The higher rates give PRIs of about 250 to 435 us. For example, 4000 PPS gives
                // 250 us.
                PRF = RandomNumber(2300, 4000);                         // Ramdom number between 2300 - 4000 PPS as per ETSI 301-893-161 Type 3
                PRI = 1000000 / PRF;                                    // Conversion of Hertz to microseconds
                // For example, PRF 2300 gives 434.78..., rounded to 434.8.
                PRI = Math.Round(PRI, 1);                               // Rounding to 1 decimal as per ETSI 301-893-161 Type 3
                NumberOfPulses = 25;                                    // Must be a minumim of 25 as per ETSI 301-893-161 Type 3

                if (radioButton_V161.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v161\Type 3\";
                    FileName = "ETSI 301 893 v161 Type 3 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 3";
                    string NameFile = @"..\EN 301 v161 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                else if (radioButton_V171.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v171\Type 3\";
                    FileName = "ETSI 301 893 v171 Type 3 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 3";
                    string NameFile = @"..\EN 301 v171 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                else if (radioButton_V181.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v181\Type 3\";
                    FileName = "ETSI 301 893 v181 Type 3 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 3";
                    string NameFile = @"..\EN 301 v181 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                

                txtDfsFileName.Update();
                UpdateDisplayedParameters();

            }
        }
        /// <summary>
        /// Type 4: long pulses with a fixed chirp width that appears in the file name.
        /// </summary>
        private void btnEtsi301Version161Type4_CheckedChanged(object sender, EventArgs e)          // ETSI Radar Type 4
        {

            if (btnEtsi301Version161Type4.Checked == true)
            {
                // Setting required parameters
                RadarType = "Variable";
                // For example, 250 / 10.0 gives 25.0 us.
                PulseWidth = RandomNumber(200, 300) / 10.0;                // Ramdom number between 20.0 - 30.0 us and divided by 10 as per ETSI 301-893-161 Type 4
                PRF = RandomNumber(2000, 4000);                          // Ramdom number between 2000 - 4000 PPS as per ETSI 301-893-161 Type 4
                // For example, PRF 2000 gives 500 us.
                PRI = 1000000 / PRF;                                    // Conversion of Hertz to microseconds
                PRI = Math.Round(PRI, 1);                               // Rounding to 1 decimal as per ETSI 301-893-161 Type 4
                // The chirp width goes into the file name only. The CSV call below has no chirp
                // field.
                int ChirpWidth = 5;                                     // Must have 5 MHz chirp as per ETSI 301-893-161 Type 4
                NumberOfPulses = 20;                                    // Must be a minumim of 20 as per ETSI 301-893-161 Type 4

                if (radioButton_V161.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v161\Type 4\";
                    // The name adds "5MHz Chirp" between the width and the PRI.
                    FileName = "ETSI 301 893 v161 Type 4 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(ChirpWidth) + "MHz Chirp - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 4";
                    string NameFile = @"..\EN 301 v161 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                else if (radioButton_V171.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v171\Type 4\";
                    FileName = "ETSI 301 893 v171 Type 4 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(ChirpWidth) + "MHz Chirp - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 4";
                    string NameFile = @"..\EN 301 v171 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                else if (radioButton_V181.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v181\Type 4\";
                    FileName = "ETSI 301 893 v181 Type 4 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(ChirpWidth) + "MHz Chirp - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 4";
                    string NameFile = @"..\EN 301 v181 Reference & Type 1-4 AIQ Files Info.csv";
                    SaveInfoToCsvFile(TestName, NameFile, PulseWidth, PRI, NumberOfPulses);
                }
                
                
                txtDfsFileName.Update();
                UpdateDisplayedParameters();

            }
        }
        /// <summary>
        /// Type 5: two or three interleaved low rates that are close together.
        /// </summary>
        private void btnEtsi301Version161Type5_CheckedChanged(object sender, EventArgs e)        // ETSI Radar Type 5
        {

            if (btnEtsi301Version161Type5.Checked == true)
            {
                
                // Shows the PPS grid panel used by Types 5 and 6.
                UnhideEtsi301Type5_6Display();

                RadarType = "Multi-Burst";

                // The count decides below whether a third PPS value is drawn.
                NumberOfMultiBursts = RandomNumberInteger(2, 3);                                    // User to select random number for 2 or 3 different PPS for interleaving
                dataGridView2[3, 0].Value = Convert.ToString(NumberOfMultiBursts);                  // Updating Burst Value
                // 10 pulses are used per burst for Type 5.
                NumberOfPulses = 10;                                                                // ETSI Type 5 requires at least 10 pulses


                // Creating PPS requirements for ETSI Type 5

                PulseWidth = RandomNumber(5, 20) / 10.0;                                            // Selecting a Pulse Width value between 0.5 & 2.0 us as required by ETSI Type 5

                
                // Initial 1st PPS value set to 0
                // User defines new values
                PPS1 = 0;
                PPS2 = 0;
                // PPS3 stays 0 unless three bursts are drawn. That 0 then shows in the file name
                // and the CSV.
                PPS3 = 0;


                // Redraws the whole set until every pair is between 20 and 50 PPS apart. A valid
                // set such as 300, 325 and 350 exists, so the loop ends.
                do
                {
                    // Both values are redrawn on each pass, and the check flag is reset below.
                    PPS1 = RandomNumberInteger(300, 400);
                    PPS2 = RandomNumberInteger(300, 400);

                    dataGridView2[0, 0].Value = Convert.ToString(PPS1);                             // Conversion into strings -> Data Type for gridview 
                    dataGridView2[1, 0].Value = Convert.ToString(PPS2);                             // Conversion into strings
                    MultiBurstCheck = true;

                    // Checking that 2nd PPS value is not to close to 1st PPS for ETSI Type 5
                    if (Math.Abs(PPS1 - PPS2) < 20 || (Math.Abs(PPS1 - PPS2) > 50))
                    {
                        // For example, 310 and 320 differ by 10 and are redrawn. 310 and 340
                        // differ by 30 and are kept.
                        MultiBurstCheck = false;
                    }

                    dataGridView2[2, 0].Value = "None";

                    // Checking that 3rd PPS value should be generate
                    // Checking that 3rd PPS value is not to close to 2 first PPS for ETSI Type 5
                    if (NumberOfMultiBursts == 3)
                    {

                        // With three rates, each must be 20 to 50 from both of the others. For
                        // example, 300, 330 and 360 fail, because 300 and 360 are 60 apart.
                        PPS3 = RandomNumberInteger(300, 400);
                        dataGridView2[2, 0].Value = Convert.ToString(PPS3);

                        // Checking that 3rd PPS value is not to close to 1st and 2nd PPS for ETSI Type 5
                        if (Math.Abs(PPS1 - PPS3) < 20 || Math.Abs(PPS1 - PPS3) > 50 || Math.Abs(PPS2 - PPS3) < 20 || Math.Abs(PPS2 - PPS3) > 50)
                        {
                            // Any failing pair rejects all the values and starts a new pass.
                            MultiBurstCheck = false;
                        }
                    }
                }
                while (MultiBurstCheck == false);


                // Storing the information for creating a CSV file later
                interleaved = true;

                // Selects the folder and the CSV file by version. With none checked, the earlier
                // values remain.
                if (radioButton_V161.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v161\Type 5\";
                    // The name lists all three PPS slots, with 0 in the third slot when there are
                    // only two bursts.
                    FileName = "ETSI 301 893 v161 Type 5 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(this.NumberOfMultiBursts) + "different interleaved PRF - " + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 5";
                    string NameFile = @"..\EN 301 v161 Type 5 & 6 AIQ Files Info.csv";
                    SaveEtsiType5and6InfoToCsvFile(TestName, NameFile, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
                }
                else if (radioButton_V171.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v171\Type 5\";
                    FileName = "ETSI 301 893 v171 Type 5 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(this.NumberOfMultiBursts) + "different interleaved PRF - " + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 5";
                    string NameFile = @"..\EN 301 v171 Type 5 & 6 AIQ Files Info.csv";
                    SaveEtsiType5and6InfoToCsvFile(TestName, NameFile, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
                }
                else if (radioButton_V181.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v181\Type 5\";
                    FileName = "ETSI 301 893 v181 Type 5 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(this.NumberOfMultiBursts) + "different interleaved PRF - " + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 5";
                    string NameFile = @"..\EN 301 v181 Type 5 & 6 AIQ Files Info.csv";
                    SaveEtsiType5and6InfoToCsvFile(TestName, NameFile, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
                }



                txtDfsFileName.Update();

                // Computed after the CSV call and only from PPS1. For example, 350 PPS gives
                // 2857.1 us, used for the display.
                PRI = Math.Round(1000000.0 / PPS1, 1);     // Just so that AIQ files information is updated
                UpdateDisplayedParameters();
                
            }
            else
            {
                // Hides the shared PPS panel when Type 5 is cleared.
                panel_PPS.Visible = false;
            }
        }
        /// <summary>
        /// Type 6 for the v161, v171 and v181 options. The rate gaps and the pulse count match the
        /// v151 handler, but the width range starts at 0.5 us.
        /// </summary>
        private void btnEtsi301Version161Type6_CheckedChanged(object sender, EventArgs e)         // ETSI Radar Type 6
        {

            if (btnEtsi301Version161Type6.Checked == true)
            {

                // Shows the PPS grid panel before the grid cells are filled.
                UnhideEtsi301Type5_6Display();

                RadarType = "Multi-Burst";
                // Two or three interleaved rates are used.
                NumberOfMultiBursts = RandomNumberInteger(2, 3);
                dataGridView2[3, 0].Value = Convert.ToString(NumberOfMultiBursts);        // Updating Burst Value
                // 15 pulses are used per burst.
                NumberOfPulses = 15;


                // Creating PPS requirements for ETSI Type 6

                PulseWidth = RandomNumber(5, 20) / 10.0;           // Selecting a Pulse Width value between 0.5 & 2.0 us


                 // Initial 1st PPS value set to 0
                 // User defines new values
                PPS1 = 0;
                PPS2 = 0;
                // Remains 0 when only two bursts are drawn.
                PPS3 = 0;


                // Redraws all the values until every pair is between 80 and 400 PPS apart. For
                // example, 400, 500 and 600 pass.
                do
                {
                    PPS1 = RandomNumberInteger(400, 1200);

                    PPS2 = RandomNumberInteger(400, 1200);
                    dataGridView2[0, 0].Value = Convert.ToString(PPS1);                 // Conversion into strings -> Data Type for gridview 
                    dataGridView2[1, 0].Value = Convert.ToString(PPS2);                 // Conversion into strings
                    MultiBurstCheck = true;

                    // Checking that 2nd PPS value is not to close to 1st PPS for ETSI Type 6
                    if (Math.Abs(PPS1 - PPS2) < 80 || (Math.Abs(PPS1 - PPS2) > 400))
                    {
                        // For example, 450 and 900 differ by 450, which is over 400, so the pair
                        // is redrawn.
                        MultiBurstCheck = false;
                    }
                    dataGridView2[2, 0].Value = "None";

                    // Checking if 3rd PPS value should be generate
                    // Checking that 3rd PPS value is not to close to 2 first PPS for ETSI Type 6
                    if (NumberOfMultiBursts == 3)
                    {

                        // The third rate is checked against both of the first two.
                        PPS3 = RandomNumberInteger(400, 1200);
                        dataGridView2[2, 0].Value = Convert.ToString(PPS3);

                        // Checking that 3rd PPS value is not to close to 1st PPS for ETSI Type 6
                        if (Math.Abs(PPS1 - PPS3) < 80 || Math.Abs(PPS1 - PPS3) > 400 || Math.Abs(PPS2 - PPS3) < 80 || Math.Abs(PPS2 - PPS3) > 400)
                        {
                            // Any failing pair rejects the whole set.
                            MultiBurstCheck = false;
                        }
                    }
                }
                while (MultiBurstCheck == false);


                // Storing the information for creating a CSV file later
                interleaved = true;


                // Selects the folder and the CSV file by version. With none checked, nothing is
                // saved.
                if (radioButton_V161.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v161\Type 6\";
                    FileName = "ETSI 301 893 v161 Type 6 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(this.NumberOfMultiBursts) + "different interleaved PRF - " + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 6";
                    string NameFile = @"..\EN 301 v161 Type 5 & 6 AIQ Files Info.csv";
                    SaveEtsiType5and6InfoToCsvFile(TestName, NameFile, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
                }
                else if (radioButton_V171.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v171\Type 6\";
                    FileName = "ETSI 301 893 v171 Type 6 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(this.NumberOfMultiBursts) + "different interleaved PRF - " + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 6";
                    string NameFile = @"..\EN 301 v171 Type 5 & 6 AIQ Files Info.csv";
                    SaveEtsiType5and6InfoToCsvFile(TestName, NameFile, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
                }
                else if (radioButton_V181.Checked == true)
                {
                    // Creating a file name and directory path
                    FileDirectory = @"\EN 301 v181\Type 6\";
                    FileName = "ETSI 301 893 v181 Type 6 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(this.NumberOfMultiBursts) + "different interleaved PRF - " + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - " + Convert.ToString(NumberOfPulses) + " pulses";

                    // Storing the information for creating a CSV file later
                    string TestName = "Type 6";
                    string NameFile = @"..\EN 301 v181 Type 5 & 6 AIQ Files Info.csv";
                    SaveEtsiType5and6InfoToCsvFile(TestName, NameFile, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
                }

                FileName.Replace(".", "p");
                txtDfsFileName.Update();

                // The display uses the PRI of the first rate. For example, 800 PPS gives 1250.0
                // us.
                PRI = Math.Round(1000000.0 / PPS1, 1);     // Just so that AIQ files information is updated
                UpdateDisplayedParameters();
            }
            else
            {
                // Hides the shared PPS panel when Type 6 is cleared.
                panel_PPS.Visible = false;
            }



        }
       

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Takes a directory path. The call inside returns whether that directory exists.
        /// </summary>
        private void checkFileExist(string Location)
        {

            System.IO.Directory.Exists(Location);
        }
       
        
    }
}
