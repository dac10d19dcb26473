using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Xml.Serialization;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {  

        private void btnEtsi302Type1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnEtsi302Type1.Checked)
            {
                RadarType = "Fixed";
                PulseWidth = 1;
                PRI = System.Math.Round(1000 / 0.75);
                NumberOfPulses = 15;

                FileDirectory = @"\EN 302\Type 1\";  
                FileName = "ETSI EN 302 Type 1 - " + Convert.ToString(PulseWidth) + "us width - " + Convert.ToString(PRI) + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Type 1";
                string folder = @"..\EN 302 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            } 
        }


        private void btnEtsi302Type2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnEtsi302Type2.Checked)
            {
                RadarType = "Variable";
                PulseWidth = 0;
                PRI = 0;

                // random pulse width
                double tempPW = RandomNumber(1, 3);
                if (tempPW == 1) { PulseWidth = 1; }
                if (tempPW == 2) { PulseWidth = 2; }
                if (tempPW == 3) { PulseWidth = 5; }

                // random PRI 
                double tempPRI = RandomNumber(1, 5);
                if (tempPRI == 1) { PRI = 5 * 1000; }
                if (tempPRI == 2) { PRI = 3.3333333333333335 * 1000; }
                if (tempPRI == 3) { PRI = 2 * 1000; }
                if (tempPRI == 4) { PRI = 1.25 * 1000; }
                if (tempPRI == 5) { PRI = 1 * 1000; }

                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place

                NumberOfPulses = 10;

                FileDirectory = @"\EN 302\Type 2\";
                FileName = "ETSI EN 302 Type 2 - " + Convert.ToString(PulseWidth) + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters(); 
                
                string RadarType1 = "Type 2";
                string folder = @"..\EN 302 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            } 
        }


        private void btnEtsi302Type3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnEtsi302Type3.Checked)
            {
                RadarType = "Variable";
                PulseWidth = 0;
                PRI = 0;

                // random pulse width
                double tempPW = RandomNumber(1, 2);
                if (tempPW == 1) { PulseWidth = 10; }
                if (tempPW == 2) { PulseWidth = 15; }

                // random PRI 
                double tempPRI = RandomNumber(1, 5);
                if (tempPRI == 1) { PRI = 5 * 1000; }
                if (tempPRI == 2) { PRI = 3.3333333333333335 * 1000; }
                if (tempPRI == 3) { PRI = 2 * 1000; }
                if (tempPRI == 4) { PRI = 1.25 * 1000; }
                if (tempPRI == 5) { PRI = 1 * 1000; }

                PRI = System.Math.Round(PRI, 1);

                NumberOfPulses = 15;

                FileDirectory = @"\EN 302\Type 3\";
                FileName = "ETSI EN 302 Type 3 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters(); 
                
                string RadarType1 = "Type 3";
                string folder = @"..\EN 302 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            } 
        }

        
        private void btnEtsi302Type4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnEtsi302Type4.Checked)
            {
                RadarType = "Variable";
                PulseWidth = 0;
                PRI = 0;

                // random pulse width
                double tempPW = RandomNumber(1, 5);
                if (tempPW == 1) { PulseWidth = 1; }
                if (tempPW == 2) { PulseWidth = 2; }
                if (tempPW == 3) { PulseWidth = 5; }
                if (tempPW == 4) { PulseWidth = 10; }
                if (tempPW == 5) { PulseWidth = 15; }

                // random PRI 
                double tempPRI = RandomNumber(1, 3);
                if (tempPRI == 1) { PRI = 1000 / 1.2; } // 1.2 kHz 
                if (tempPRI == 2) { PRI = 1000 / 1.5; } // 1.5 kHZ  
                if (tempPRI == 3) { PRI = 1000 / 1.6; } // 1.6 kHZ  

                PRI = System.Math.Round(PRI, 1);

                NumberOfPulses = 15;

                FileDirectory = @"\EN 302\Type 4\";
                FileName = "ETSI EN 302 Type 4 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Type 4";
                string folder = @"..\EN 302 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }


        private void btnEtsi302Type5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnEtsi302Type5.Checked)
            {
                RadarType = "Variable";
                PulseWidth = 0;
                PRI = 0;

                // random pulse width
                double tempPW = RandomNumber(1, 5);
                if (tempPW == 1) { PulseWidth = 1; }
                if (tempPW == 2) { PulseWidth = 2; }
                if (tempPW == 3) { PulseWidth = 5; }
                if (tempPW == 4) { PulseWidth = 10; }
                if (tempPW == 5) { PulseWidth = 15; }

                // random PRI 
                double tempPRI = RandomNumber(1, 4);
                if (tempPRI == 1) { PRI = 1000 / 2.3; } // 2.3 kHz 
                if (tempPRI == 2) { PRI = 1000 / 3.0; } // 3 kHZ  
                if (tempPRI == 3) { PRI = 1000 / 3.5; } // 3.5 kHz 
                if (tempPRI == 4) { PRI = 1000 / 4.0; } // 4 kHz 

                PRI = System.Math.Round(PRI, 1);


                NumberOfPulses = 25;

                FileDirectory = @"\EN 302\Type 5\";
                FileName = "ETSI EN 302 Type 5 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Type 5";
                string folder = @"..\EN 302 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            } 
        }


        private void btnEtsi302Type6_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnEtsi302Type6.Checked)
            {
                txtGenerationStatus.Text = "ETSI 302 502 Type 6 - Generation in progress";
                txtGenerationStatus.Update();
                
                FileName = "* Unassigned *";
                txtDfsFileName.Refresh();
 
                RadarType = "Variable - Chirp";
                PulseWidth = 0;
                PRI = 0;

                // random pulse width
                double tempPW = RandomNumber(1, 2);
                if (tempPW == 1) { PulseWidth = 20; }
                if (tempPW == 2) { PulseWidth = 30; }

                // random PRI 
                double tempPRI = RandomNumber(1, 3);
                if (tempPRI == 1) { PRI = 1000 / 2.0; } // 2 kHz 
                if (tempPRI == 2) { PRI = 1000 / 3.0; } // 3 kHZ  
                if (tempPRI == 3) { PRI = 1000 / 4.0; } // 4 kHZ  

                PRI = System.Math.Round(PRI, 1);

                NumberOfPulses = 20;
                
                FileDirectory = @"\EN 302\Type 6\";
                FileName = "ETSI EN 302 Type 6 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - 5MHz Chirp - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Type 6";
                string folder = @"..\EN 302 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
            else
            {
                panel_ReqFreq.Visible = false;   // Japan W56 Chirp Requested Freq
                panel_ReqLevel.Visible = false;  // Japan W56 Chirp Requested Level

            }
        }


        private void btnEtsi302RadarChirp1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnEtsi302RadarHopper1.Checked)
            {
               
                txtGenerationStatus.Text = "ETSI 302 502 Hopper - Generation in progress";
                txtGenerationStatus.Update();

                RadarType = "Variable";
                PulseWidth = 1;
                PRI = 0;
                PRF = 0;
                NumberOfPulses = 72;

                FileDirectory = @"\EN 302\Pseudo Hopper\";
                FileName = "{Various}";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
            }
            else
            {
                panel_ReqFreq.Visible = false;   // Japan W56 Chirp Requested Freq
                panel_ReqLevel.Visible = false;  // Japan W56 Chirp Requested Level

            }
        }

        private void btnEtsi302RadarChirp2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnEtsi302RadarHopChirp2.Checked)
            {
                RadarType = "Chirp";  
                PulseWidth = 1;
                NumberOfPulses = 9;  
                PRI = 0;

                FileDirectory = @"\EN 302\Pseudo Hoppper Chirp\";
                FileName = "ETSI EN302 Pseudo Hopper Chirp {Various}";

                UpdateDisplayedParameters();
            }
        }


        private void btnJapanW53Type1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnJapanW53Type1.Checked)
            {
                RadarType = "Fixed";
                PulseWidth = 1;
                PRI = 1000 / 0.7;
                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place

                NumberOfPulses = 18;

                FileDirectory = @"\Japan W53\Type 1\";
                FileName = "Japan W53 Type 1 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Type 1";
                string folder = @"..\Japan W53 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }


        private void btnJapanW53Type2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnJapanW53Type2.Checked)
            {
                RadarType = "Fixed";
                PulseWidth = 2.5; 
                PRI = 1000 / 0.26;  

                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place

                NumberOfPulses = 18;

                FileDirectory = @"\Japan W53\Type 2\";
                FileName = "Japan W53 Type 2 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Type 2";
                string folder = @"..\Japan W53 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }


        private void btnJapanW56Type1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnJapanW56Type1.Checked)
            {
                RadarType = "Fixed";
                PulseWidth = 0.5; // 0.5 us  
                PRI = 1000 / 0.72; // 0.72 kHz 

                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place

                NumberOfPulses = 18;

                FileDirectory = @"\Japan W56\Type 1\";
                FileName = "Japan W56 Type 1 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Type 1";
                string folder = @"..\Japan W56 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }


        private void btnJapanW56Type2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnJapanW56Type2.Checked)
            {
                RadarType = "Fixed";
                PulseWidth = 1;
                PRI = 1000 / 0.7;
                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place

                NumberOfPulses = 18;

                FileDirectory = @"\Japan W56\Type 2\";
                FileName = "Japan W56 Type 2 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Type 2";
                string folder = @"..\Japan W56 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }


        private void btnJapanW56Type3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnJapanW56Type3.Checked)
            {
                RadarType = "Fixed";
                PulseWidth = 2; // 2 usec
                PRI = 1000 / 0.25; // 0.25 kHz 

                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place

                NumberOfPulses = 18;

                FileDirectory = @"\Japan W56\Type 3\";
                FileName = "Japan W56 Type 3 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Type 3";
                string folder = @"..\Japan W56 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }


        private void btnJapanW56Type4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnJapanW56Type4.Checked)
            {
                RadarType = "Variable";
                PulseWidth = RandomNumberInteger(1, 5);
                PRF = RandomNumber(4347, 6667);
                PRI = 1000 * 1000 / PRF;

                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place
                
                NumberOfPulses = Convert.ToInt32(RandomNumber(23, 29));

                FileDirectory = @"\Japan W56\Type 4\";
                FileName = "Japan W56 Type 4 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Type 4";
                string folder = @"..\Japan W56 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }


        private void btnJapanW56Type5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnJapanW56Type5.Checked)
            {
                RadarType = "Variable";
                PulseWidth = RandomNumberInteger(6, 10);
                PRF = RandomNumber(2000, 5000);
                PRI = 1000 * 1000 / PRF;
                
                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place
                
                NumberOfPulses = Convert.ToInt32(RandomNumber(16, 18));

                FileDirectory = @"\Japan W56\Type 5\";
                FileName = "Japan W56 Type 5 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Type 5";
                string folder = @"..\Japan W56 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }

       
        private void btnJapanW56Type6_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnJapanW56Type6.Checked)
            {
                RadarType = "Variable";
                PulseWidth = RandomNumberInteger(11, 20);
                PRF = RandomNumber(2000, 5000);
                PRI = 1000 * 1000 / PRF;
                
                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place
                
                NumberOfPulses = Convert.ToInt32(RandomNumber(12, 16));

                FileDirectory = @"\Japan W56\Type 6\";
                FileName = "Japan W56 Type 6 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Type 6";
                string folder = @"..\Japan W56 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            } 
        }


        // Japan W56 Chirp
        private void btnJapanW56TypeChirp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnJapanW56TypeChirp.Checked)
            {
                //Enable the Required Freq textbox 
                panel_ReqFreq.Visible = true;   // Japan W56 Chirp Requested Freq
                panel_ReqLevel.Visible = true;  // Japan W56 Chirp Requested Level

                RadarType = "Chirped";
                PulseWidth = 0;
                PRI = 0;
                PRF = 0;
                NumberOfPulses = 0;

                FileName = "Japan W56 Chirp.......aiq (multiple variants)"; 
                FileDirectory = @"\Japan W56\Chirp\";

                dataGridView1[6, 0].Value = "Variable";

            } else {
                
                //Disable the Required Freq textbox 
                panel_ReqFreq.Visible = false;   // Japan W56 Chirp Requested Freq
                panel_ReqLevel.Visible = false;  // Japan W56 Chirp Requested Level
            }

            UpdateDisplayedParameters();     
        }


        // Japan W56 Hopping
        private void btnJapanW56TypeHopping_CheckedChanged(object sender, System.EventArgs e)
        {
            if (btnJapanW56TypeHopping.Checked)
            {
                RadarType = "Hopping";
                PulseWidth = 1;                 // pulsewidth is fixed at 1us
                PRI = 333.333;                  // 333.33us PRI = 3 kHz PRF
                NumberOfPulses = 900;
                
                FileDirectory = @"\Japan W56\Hopper\";
                FileName = "Japan W56 Hopping.......aiq (3 variants)";

                // Enable the requested Level textbox 
                panel_ReqLevel.Visible = true;   // Japan W56 Hopping   Requested Level

                string RadarType1 = "Type Hopping";
                string folder = @"..\Japan W56 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);

            } else {

                // Disable the requested Freq & Level textbox 
                panel_ReqFreq.Visible = false;   // Japan W56 Chirp Requested Freq
                panel_ReqLevel.Visible = false;  // Japan W56 Chirp Requested Level 
            }

            UpdateDisplayedParameters();
        }


        private void btnEtsi301Version151Reference_CheckedChanged_1(object sender, EventArgs e)
        {
            if (btnEtsi301Version151Reference.Checked)
            {
                RadarType = "Fixed";
                PulseWidth = 1;
                PRI = 1000 / 0.7;
                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place

                NumberOfPulses = 18;

                FileDirectory = @"\EN 301 v151\Reference\";
                FileName = "ETSI EN 301 893 v151 Reference - " + Convert.ToString(PulseWidth) + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();
                
                string RadarType1 = "Reference";
                string folder = @"..\EN 301 v151 Reference & Type 1-4 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }


        private void btnEtsi301Version151Type1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (btnEtsi301Version151Type1.Checked)
            {
                RadarType = "Variable";
                PulseWidth = RandomNumber(8, 50) / 10; // 0.8 - 5.0 us  
                PRF = RandomNumber(200, 1000); // PRF 0.2 - 1.0 kHz
                PRI = 1000 * 1000 / PRF;
                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place

                NumberOfPulses = 10;

                FileDirectory = @"\EN 301 v151\Type 1\";
                FileName = "ETSI 301 893 v151 Type 1 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();

                string RadarType1 = "Type 1";
                string folder = @"..\EN 301 v151 Reference & Type 1-4 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }


        private void btnEtsi301Version151Type2_CheckedChanged_1(object sender, EventArgs e)
        {
            if (btnEtsi301Version151Type2.Checked)
            {
                RadarType = "Variable";
                PulseWidth = RandomNumber(8, 150) / 10; // 0.8 - 15.0 us
                PRF = RandomNumber(200, 1600); // PRF 0.2 - 1.6 kHz
                PRI = 1000 * 1000 / PRF;

                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place

                NumberOfPulses = 15;

                FileDirectory = @"\EN 301 v151\Type 2\";
                FileName = "ETSI 301 893 v151 Type 2 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();

                string RadarType1 = "Type 2";
                string folder = @"..\EN 301 v151 Reference & Type 1-4 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }


        private void btnEtsi301Version151Type3_CheckedChanged_1(object sender, EventArgs e)
        {
            if (btnEtsi301Version151Type3.Checked)
            {
                RadarType = "Variable";
                PulseWidth = RandomNumber(8, 150) / 10; // 0.8 - 15.0 us
                PRF = RandomNumber(2300, 4000); // PRF 2.3 - 4.0 kHz
                PRI = 1000 * 1000 / PRF;

                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place

                NumberOfPulses = 25;

                FileDirectory = @"\EN 301 v151\Type 3\";
                FileName = "ETSI 301 893 v151 Type 3 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();

                string RadarType1 = "Type 3";
                string folder = @"..\EN 301 v151 Reference & Type 1-4 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }


        private void btnEtsi301Version151Type4_CheckedChanged_1(object sender, EventArgs e)
        {
            if (btnEtsi301Version151Type4.Checked)
            {
                RadarType = "Variable";
                PulseWidth = RandomNumber(200, 300) / 10; // 20 - 30 us
                PRF = RandomNumber(2000, 4000); // PRF Rate 2 to 4 kHz
                PRI = 1000 * 1000 / PRF;

                PRI = System.Math.Round(PRI, 1); // round to 1 decimal place

                NumberOfPulses = 20;
                ChirpWidth = 5;

                FileDirectory = @"\EN 301 v151\Type 4\";
                FileName = "ETSI 301 893 v151 Type 4 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(ChirpWidth) + "MHz Chirp - " + Convert.ToString(PRI).Replace('.', '_') + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                UpdateDisplayedParameters();

                string RadarType1 = "Type 4";
                string folder = @"..\EN 301 v151 Reference & Type 1-4 AIQ Files Info.csv";

                SaveInfoToCsvFile(RadarType1, folder, PulseWidth, PRI, NumberOfPulses);
            }
        }


        private void UnhideEtsi301Type5_6Display()
        {
            panel_PPS.Visible = true;
        }


        private void btnEtsi301Version151Type5_CheckedChanged_1(object sender, EventArgs e)
        {
            if (btnEtsi301Version151Type5.Checked)
            {
                //Enable the multi-burst display 
                UnhideEtsi301Type5_6Display(); 

                RadarType = "Multi-Burst";
                NumberOfMultiBursts = RandomNumberInteger(2, 3);  // Determine number of bursts
                dataGridView2[3, 0].Value = Convert.ToString(NumberOfMultiBursts);

                NumberOfPulses = 10; 
                PulseWidth = RandomNumber(8, 20) / 10;  // 0.8 - 2.0 us   

                do
                {   // generate samples until criteria is met 
                    PPS1 = 0;
                    PPS2 = 0;
                    PPS3 = 0;

                    PPS1 = RandomNumberInteger(300, 400); // PPS 1 = 300 - 400
                    PPS2 = RandomNumberInteger(300, 400); // PPS 2 = 300 - 400

                    dataGridView2[0, 0].Value = Convert.ToString(PPS1);  
                    dataGridView2[1, 0].Value = Convert.ToString(PPS2);  
                    MultiBurstCheck = true; // reset to true

                    // check PPS 1 & 2
                    if (System.Math.Abs(PPS1 - PPS2) < 20 || System.Math.Abs(PPS1 - PPS2) > 50)
                    {
                        MultiBurstCheck = false;
                    }

                    dataGridView2[2, 0].Value = "None";
                    if (NumberOfMultiBursts == 3)
                    {
                        // determine PPS 3 if we have three bursts
                        PPS3 = RandomNumberInteger(300, 400); // PPS 3 = 300 - 400   

                        dataGridView2[2, 0].Value = Convert.ToString(PPS3);

                        // check PPS1 & 3 + PPS2 & 3
                        if (System.Math.Abs(PPS1 - PPS3) < 20 || System.Math.Abs(PPS1 - PPS3) > 50 || System.Math.Abs(PPS2 - PPS3) < 20 || System.Math.Abs(PPS2 - PPS3) > 50)
                        {
                            MultiBurstCheck = false;
                        }
                    }

                } while (MultiBurstCheck == false);

                FileDirectory = @"\EN 301 v151\Type 5\";
                FileName = "ETSI 301 893 v151 Type 5 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(NumberOfMultiBursts) + "different interleaved PRF - " + Convert.ToString(PPS1) + " " + Convert.ToString(PPS2) + " " + Convert.ToString(PPS3) + " PPS - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Update();

                PRI = 0;

                UpdateDisplayedParameters();

                PRF = 0;

                interleaved = true;

                string RadarType1 = "Type 5";
                string folder = @"..\EN 301 v151 Type 5 & 6 AIQ Files Info.csv";

                SaveEtsiType5and6InfoToCsvFile(RadarType1, folder, PulseWidth, PPS1, PPS2, PPS3, NumberOfPulses);
            }
            else
            {
                // Hide the multi-burst display
                panel_PPS.Visible = false;
            }
        }


    }
}
