using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Misc;
using System.Windows.Forms;
using System.IO;
using afDigitizerDll_32Wrapper;
using afSigGenDll_32Wrapper;
using CybeRex;
using AfRfDigitizerNET;
using System.Threading;

namespace CacTest
{
    class TriggerCalibration
    {
        private static ReportBack_t reportBackError;
        private static TriggerCalibration theInstance;
        private string calibrationFile = Path.Combine("Resources", "Calibration", "TriggerCal.txt");

        private afSigGen sigGen;
        private afSigSourceNET sigSource;
        private afDigitizer dig;
        private afRfDigitizerNET afRfDig;
        private double sigGenLevel = -20;
        private double setTriggerLevel = -30;
        private double calibrationAdder = 0;
        private uint samples = 10000;
        private int preTriggerSamples = 1000;
        private bool captureTimedOut = false;

        public static void CreateTriggerCal(object[] sig, object[] dig,ReportBack_t reportBack)
        {
            reportBackError = reportBack;
#if DEBUG
            bool noCaptureBoard=true;
#else
            bool noCaptureBoard = false;
#endif
            if (!noCaptureBoard)
            {
                theInstance = new TriggerCalibration(sig,dig);
                if (Math.Abs(theInstance.CalibrationAdder) > 10)
                {
                    reportBackError("Calibration Failed!\nPlease delete TriggerCal.txt from ..\\Resources\\Calibration folder and restart the application.");
                }
            }
        }

        public static TriggerCalibration GetTriggerCal()
        {
            if (theInstance == null)
                throw new NullReferenceException("Trigger calibration object has not been created");

            return theInstance;
        }

        private TriggerCalibration(object[] sig, object[] dig)
        {
            this.dig = (afDigitizer)dig[0];
            this.afRfDig = (afRfDigitizerNET)dig[1];
            sigGen = (afSigGen)sig[0];
            sigSource = (afSigSourceNET)sig[1];
            if (Load_Settings.DigitizerType != digType_t.None)
            {
                if(ReadTriggerCalFile())
                    return;
                RunTriggerCal();
            }
        }

        public double CalibrationAdder
        {
            get { return calibrationAdder; }
            set { calibrationAdder = value; }
        }

        private bool ReadTriggerCalFile()
        {
            if (!File.Exists(calibrationFile))
                return false;

            using (StreamReader sr = new StreamReader(calibrationFile))
            {
                DateTime calDate;
                string dateString = sr.ReadLine();
                if (!DateTime.TryParse(dateString, out calDate))
                    return false;
                if (DateTime.Now > calDate + new TimeSpan(0, 15, 0, 0, 0))
                    return false;

                string digSerial = new string(' ', 201);
                if (Load_Settings.DigitizerType == digType_t.af3070)
                {
                    StringBuilder sb = new StringBuilder(201);
                    this.afRfDig.Resources[0].GetSerialNumber(sb, 200);
                    digSerial = sb.ToString();
                }
                else if (Load_Settings.DigitizerType == digType_t.af3030)
                {
                    this.dig.RF.Resource.SerialNumber_Get(ref digSerial, 200);
                }
                if (digSerial.Trim() != (sr.ReadLine() ?? string.Empty).Trim())
                    return false;

                if (!double.TryParse(sr.ReadLine(), out calibrationAdder))
                    return false;
            }

            return true;
        }
        private void SaveTriggerCalFile()
        {
            string path = Path.GetDirectoryName(calibrationFile);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            using (StreamWriter sw = new StreamWriter(calibrationFile))
            {
                sw.WriteLine(DateTime.Now.ToString());

                string digSerial = new string(' ', 201);
                if (Load_Settings.DigitizerType == digType_t.af3070)
                {
                    StringBuilder sb = new StringBuilder(201);
                    this.afRfDig.Resources[0].GetSerialNumber(sb, 200);
                    digSerial = sb.ToString();
                }
                else if (Load_Settings.DigitizerType == digType_t.af3030)
                {
                    this.dig.RF.Resource.SerialNumber_Get(ref digSerial, 200);
                }
                sw.WriteLine(digSerial.Trim());

                sw.WriteLine(calibrationAdder);
            }
        }

        private void RunTriggerCal()
        {
            MessageBox.Show(Form.ActiveForm, "Please connect signal generator to digitiser directly", "Trigger Calibration");
            SetupToRunWaveform();
            SetupCapture();
            RunWaveform();
            Capture();
            StopPlaying();
            if (!captureTimedOut)
                SaveTriggerCalFile();
        }

        private void SetupToRunWaveform()
        {
            int sigGenTriggerEventIndex = 0;
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                try
                {
                    sigSource.Instrument.OperatingMode = afSigSourceNETEnum.omOperatingMode_t.omMarb;
                    sigSource.Manual.ChannelIndex = 0;
                    sigSource.Manual.Channels[0].RF.Frequency = 5.5e9;
                    sigSource.Manual.Channels[0].RF.Level = sigGenLevel;
                    sigSource.Manual.Channels[0].RF.OutputEnable = true;
                    sigSource.Manual.Channels[0].Mod.Marb.State = true;
                    sigSource.Instrument.MarbCatalogue.LoadFileFromFileSystem("Resources\\ARB\\triggerCal.aiq", ref sigGenTriggerEventIndex);
                    sigSource.Manual.Channels[0].Mod.Marb.Arbs[0].File = sigGenTriggerEventIndex;
                    sigSource.Manual.Channels[0].Mod.Marb.Arbs[0].Level = 1;
                    sigSource.Manual.Channels[0].Mod.Marb.Arbs[0].RepeatCount = 1;
                    sigSource.Manual.Channels[0].Mod.Marb.Outputs[0].State = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Signal Generator Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                sigGen.Mode_Set(afSigGenDll_32Wrapper.afSigGenDll_mMode_t.afSigGenDll_mManual);
                sigGen.RF.CurrentLevelMode_Set(afSigGenDll_32Wrapper.afSigGenDll_lmLevelMode_t.afSigGenDll_lmLevelMode_STANDARD);
                sigGen.RF.CurrentFrequency_Set(5.5e9);
                sigGen.RF.CurrentLevel_Set(sigGenLevel);
                sigGen.RF.CurrentOutputEnable_Set(-1);

                // temp:reset sigGen modulation source in case it was left with wrong settings
                sigGen.RF.ModulationSource_Set(afSigGenDll_32Wrapper.afSigGenDll_msModulationSource_t.afSigGenDll_msExtAnalog);
                Thread.Sleep(10);
                sigGen.RF.CurrentLevelMode_Set(afSigGenDll_32Wrapper.afSigGenDll_lmLevelMode_t.afSigGenDll_lmLevelMode_MODULATION);
                sigGen.RF.ModulationSource_Set(afSigGenDll_32Wrapper.afSigGenDll_msModulationSource_t.afSigGenDll_msARB);
            }
        }

        private void RunWaveform()
        {
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                int[] arbArray = new int[] { 0 };
                try
                {
                    sigSource.Manual.MarbControl.ArbStartPlay(arbArray, 1);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Signal Generator Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                double CpuLevelCalc=0;
                sigGen.RF.CurrentLevelMaximum_Get(ref CpuLevelCalc);

                int dfResult = sigGen.ARB.Catalogue.PlayFile("Resources\\ARB\\triggerCal.aiq");
                if (dfResult != 0)
                {
                    string emsg = new string(' ', 300);
                    sigGen.ErrorMessage_Get(ref emsg, 300);
                    Thread.Sleep(0); // just in case we have to get breakpoint here to see cause!!!!
                    sigGen.RF.CurrentLevelMaximum_Get(ref CpuLevelCalc);
                }
            }
        }

        private void StopPlaying()
        {
            if (Load_Settings.GeneratorType == genType_t.af3050)
            {
                try
                {
                    int[] arbArray = new int[]{0};
                    sigSource.Manual.MarbControl.ArbStopPlay(arbArray, 1);
                    double minLevel = sigSource.Manual.Channels[0].RF.Level_Min;
                    sigSource.Manual.Channels[0].RF.Level = minLevel;
                    sigSource.Instrument.OperatingMode = afSigSourceNETEnum.omOperatingMode_t.omManual;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Signal Generator Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                sigGen.ARB.StopPlaying();
                sigGen.RF.CurrentLevel_Set(-136);
                sigGen.Mode_Set(afSigGenDll_32Wrapper.afSigGenDll_mMode_t.afSigGenDll_mMode_STANDBY);
            }
        }

        private void SetupCapture()
        {
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                afRfDig.Channels[0].CentreFrequency = 5.5e9;
                afRfDig.Channels[0].InputLevel = sigGenLevel + 5;

                afRfDig.Modulation.SamplingFrequency = 5e6;

                afRfDig.Trigger.Source = afRfDigitizerNETEnum.tsTrigSource_t.tsMDSAI;
                afRfDig.Trigger.IntTriggerMode = afRfDigitizerNETEnum.itmIntTriggerMode_t.itmLTAT;
                afRfDig.Trigger.IntTriggerAbsThreshold = setTriggerLevel;
                afRfDig.Trigger.IntTriggerAbsTimeConst = 0.1;
                afRfDig.Trigger.Delay = -preTriggerSamples;
                afRfDig.Trigger.Arm(2 * samples);
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.RF.CentreFrequency_Set(5.5e9);
                dig.RF.RFInputLevel_Set(sigGenLevel + 5);

                dig.Modulation.Mode_Set(afDigitizerDll_32Wrapper.afDigitizerDll_mmModulationMode_t.afDigitizerDll_mmModulationMode_GENERIC);
                dig.Modulation.GenericSamplingFrequency_Set(5e6);

                dig.Trigger.Source_Set(afDigitizerDll_32Wrapper.afDigitizerDll_tsTrigSource_t.afDigitizerDll_tsTrigSource_MDS_AI);
                dig.Trigger.IntTriggerMode_Set(afDigitizerDll_32Wrapper.afDigitizerDll_itmIntTriggerMode_t.afDigitizerDll_itmIntTriggerMode_LT_AT);
                dig.Trigger.IntTriggerAbsThreshold_Set(setTriggerLevel);
                dig.Trigger.IntTriggerAbsTimeConst_Set(0.1);
                dig.Trigger.PreEdgeTriggerSamples_Set((uint)preTriggerSamples);
                dig.Trigger.Arm(2 * samples);
            }
        }

        private void DumpData(IEnumerable<double> data)
        {
            using (StreamWriter sw = new StreamWriter("C:\\Debug\\DFSTest\\temp.csv"))
            {
                foreach(double d in data)
                {
                    double val=(double)d;
                    sw.WriteLine(string.Format("{0}", val));
                }
            }
        }

        private void Capture()
        {
            int complete = 0;
            int count = 1000000;
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                do
                {
                    if(afRfDig.Capture.CaptComplete)
                    {
                        complete = -1;
                        break;
                    }
                    count--;
                } while (count>0);
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                do
                {
                    dig.Capture.IQ.CaptComplete_Get(ref complete);
                    count--;
                } while ((complete == 0) && (count>0));
            }
            if (complete == 0)
            {
                reportBackError("Trigger Calibration Timed Out!\nNo trigger detected! Please ensure SigGen RF Output is connected to Digitizer RF Input.");
                captureTimedOut = true;
                return;
            }

            float[] iArray = new float[samples];
            float[] qArray = new float[samples];
            double corrLev = 0;
            if (Load_Settings.DigitizerType == digType_t.af3070)
            {
                double trigOffset = 0;
                double trigDelayD = 0;
                afRfDig.Capture.GetCaptMem(0, samples, iArray, qArray, ref trigOffset, ref trigDelayD);
                corrLev = afRfDig.Channels[0].LevelCorrection;
            }
            else if (Load_Settings.DigitizerType == digType_t.af3030)
            {
                dig.Capture.IQ.CaptMem(samples, iArray, qArray);
                dig.RF.LevelCorrection_Get(ref corrLev);
            }

            List<double> powerData = new List<double>();
            for (int i = 0; i < iArray.Length; i++)
            {
                powerData.Add(10 * Math.Log10(iArray[i] * iArray[i] + qArray[i] * qArray[i] + 1e-9) + corrLev);
            }

            double preTrig = powerData[preTriggerSamples];
            double postTrig = powerData[preTriggerSamples ];

            calibrationAdder = setTriggerLevel - (preTrig + postTrig)/2;
        }
    }
}
