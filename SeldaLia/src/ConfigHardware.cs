/*
 * Lets the user choose PXI modules found through VISA, boots a digitizer and a signal generator
 * with them, then polls their 10 MHz reference lock in the background. The constructor runs
 * FindResources, which lists the VISA resources, sorts supported modules into combo boxes by model
 * prefix and reselects the saved choices. Each selection handler parses the chosen item into a
 * resource string and an instrument type and saves it to Misc.Load_Settings. BootInstrument later
 * reads those strings, boots the digitizer before the generator, sets the static RF limits and
 * starts getRefLockStatus on its own thread. btnReset_Click stops that thread, closes all four
 * instrument objects and unlocks the selectors; the instrument objects and limits are static, so
 * the rest of the program shares them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace SeldaLia
{
    public partial class ConfigHardware : Form
    {
        /// <summary>
        /// Set by BootInstrument to true only when both the digitizer and generator paths marked
        /// themselves booted; btnReset_Click clears it.
        /// </summary>
        public static bool isInstrumentBooted = false;
        /// <summary>
        /// FindResources clears this before reselecting saved settings, and SetIndexNumber sets it
        /// whenever a saved value matches no combo item.
        /// </summary>
        public static bool hardwareError = false;
            
            /// <summary>
            /// There is one object per supported driver family, and
            /// Misc.Load_Settings.DigitizerType and GeneratorType decide which of each pair is
            /// used. Because they are static they outlive any one form, and btnReset_Click closes
            /// all of them.
            /// </summary>
            public static afDigitizerDll_32Wrapper.afDigitizer digitizerObj = new afDigitizerDll_32Wrapper.afDigitizer();
            public static AfRfDigitizerNET.afRfDigitizerNET afRfDigitizerObj = new AfRfDigitizerNET.afRfDigitizerNET();

            public static afSigGenDll_32Wrapper.afSigGen SigGenObj = new afSigGenDll_32Wrapper.afSigGen();
            public static CybeRex.afSigSourceNET SigSourceObj = new CybeRex.afSigSourceNET();

            /// <summary>
            /// These arrays group the digitizer and generator objects declared above and refer to
            /// the same instances.
            /// </summary>
            public static Object[] dig ={ digitizerObj, afRfDigitizerObj };
            public static Object[] sig ={ SigGenObj, SigSourceObj };

        /// <summary>
        /// Backing field; assign through BootResult so that bootResultChanged fires.
        /// </summary>
        private BootResult_t bootResult = ConfigHardware.BootResult_t.NotBooted;

        public BootResult_t BootResult
        {
            get { return bootResult; }
            // Raises bootResultChanged on every assignment, even when the value does not change. A
            // failed boot therefore fires it twice: once for Failed and once for NotBooted from
            // the reset that follows.
            set 
            {
                bootResult = value;
                OnBootResultChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Auto property: only timer1_Tick writes it, and writing it raises no event.
        /// </summary>
        public SystemLockStatus_t SystemLockStatus
        {
            get;
            set;    
        }

        /// <summary>
        /// BootInstrument fills these static limits after a successful boot: the centre frequency
        /// range in Hz and the input level range, whose maximum is read from the digitizer. They
        /// stay at 0 until then.
        /// </summary>
        public static double Limits_RF_CentreFreq_Min
        {
            get;
            set;
        }

        public static double Limits_RF_CentreFreq_Max
        {
            get;
            set;
        }

        public static double Limits_RF_InputLevel_Min
        {
            get;
            set;
        }

        public static double Limits_RF_InputLevel_Max
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing in this class sets this to false, so a successful boot always hides the dialog.
        /// </summary>
        private bool hideConfigWindow = true;

        ArrayList digitizersFound = new ArrayList();
        ArrayList generatorsFound = new ArrayList();
        ArrayList synthesizersFound = new ArrayList();

        /// <summary>
        /// Starts true; the constructor clears it when FindResources returns a nonzero status.
        /// </summary>
        public bool isHardwareFound = true;

        /// <summary>
        /// Bare VISA descriptors, taken from the text before the first '-' of the selected combo
        /// item, which the selection handlers fill and the boot calls use. The LO strings are
        /// forced empty for the digitizer and generator types that take no separate LO.
        /// </summary>
        private string digitizerResourceString;
        private string digitizerLOResourceString;
        private string generatorResourceString;
        private string generatorLOResourceString;
        private string arbResourceString;
        /// <summary>
        /// Holds the whole split of the ARB item. BootGenerator reads element 1 as the model text,
        /// so cboArbResources_SelectedIndexChanged must have set this before any boot that is not
        /// af3020.
        /// </summary>
        private string[] arbRes;
        private string cmbResourceString;
        private string[] cmbRes;
        /// <summary>
        /// WriteTmpData appends messages with a positive code to this file in the user's temp
        /// folder.
        /// </summary>
        private string tmpFileName = Path.GetTempPath() + "DFS_Sig_Dig_Warning_Report.txt";

        /// <summary>
        /// Starting value only. FindResources normally replaces it by reselecting the saved
        /// reference mode, which runs cboGeneratorReferenceMode_SelectedIndexChanged.
        /// </summary>
        private afSigGenDll_32Wrapper.afSigGenDll_lormReferenceMode_t generatorReferenceMode = afSigGenDll_32Wrapper.afSigGenDll_lormReferenceMode_t.afSigGenDll_lormExternalTerminated;

        /// <summary>
        /// A reused buffer that viFindRsrc and viFindNext overwrite with each matching descriptor;
        /// addFenmeniaModules reads it right after each call.
        /// </summary>
        public StringBuilder description = new StringBuilder();

        /// <summary>
        /// VISA search pattern: '?' matches any one character and '*' repeats it, so every
        /// descriptor that starts with PXI and ends with INSTR matches.
        /// </summary>
        public string expression = "PXI?*INSTR";

        /// <summary>
        /// addFenmeniaModules builds these lists with items in the form "descriptor-model".
        /// AvailableResources instead holds "descriptor model" for the read-only list box.
        /// </summary>
        public ArrayList DigitigerResources = new ArrayList();
        public ArrayList SigGenResources = new ArrayList();
        public ArrayList LOResources = new ArrayList();
        public ArrayList AvailableResources = new ArrayList();
        public ArrayList ArbHardwareResources = new ArrayList();
        public ArrayList CmbHardwareResources = new ArrayList();

        /// <summary>
        /// All four indicators start red; CheckLockStatus turns each one green once its lock check
        /// passes.
        /// </summary>
        LockStatus lockStatus = new LockStatus() { txtBoxDigLO = Color.Red, txtBoxDigRF = Color.Red, txtBoxSigLO = Color.Red, txtBoxSigRF = Color.Red };

        /// <summary>
        /// CheckLockStatus fills these lock flags through ref calls to the instrument libraries. A
        /// value of -1 counts as locked and any other value as not locked, and each flag keeps its
        /// last value between calls.
        /// </summary>
        int digitizerLOLocked = 0;
        int digitizerRFLocked = 0;
        int generatorLOLocked = 0;
        int generatorRFLocked = 0;

        /// <summary>
        /// BootInstrument fills this summary and btnReset_Click empties it; it is exposed through
        /// ActiveInstruments.
        /// </summary>
        string activeInstruments = "None";

        /// <summary>
        /// The owner supplies this callback, and the boot and reset steps post their messages
        /// through it as well as to the status box.
        /// </summary>
        public delegate void UpdateStatus(string message, int level);
        private UpdateStatus updateStatus;

        /// <summary>
        /// getRefLockStatus passes the four reference lock flags to this handler about every 800
        /// ms. It is invoked on that background thread, so a handler that touches controls must
        /// marshal to the UI thread.
        /// </summary>
        public delegate void UpdateRefLockStatusHandler(int SigLoLockStatus, int SigRfLockStatus, int DigLoLockStatus, int DigRfLockStatus);
        
        private UpdateRefLockStatusHandler updateRefLockStatus;

        public event SystemLockStateChangedEventHandler systemLockedStateChanged;
        public delegate void SystemLockStateChangedEventHandler(object sender, EventArgs e);
        protected void OnSystemLockedStateChanged(EventArgs e)
        {
            if (systemLockedStateChanged != null)
            {
                systemLockedStateChanged(this, e);
            }
        }

        public event BootResultChangedEventHandler bootResultChanged;
        public delegate void BootResultChangedEventHandler(object sender, EventArgs e); 

        /// <summary>
        /// Outcome exposed through BootResult; NotBooted is both the starting state and the state
        /// after a reset.
        /// </summary>
        public enum BootResult_t
        {
            Booted,
            Failed,
            NotBooted
        }

        public enum SystemLockStatus_t
        {
            Locked,
            Unlocked
        }

        protected void OnBootResultChanged(EventArgs e)
        {
            if (bootResultChanged != null)
            {
                bootResultChanged(this,e);
            }
        }

        /// <summary>
        /// CheckLockStatus sets these lock error flags and timer1_Tick combines them; any flag that
        /// is true makes the system Unlocked.
        /// </summary>
        bool generatorLockError = false;
        bool generatorLOLockError = false;
        bool digitizerLockError = false;
        bool digitizerLOLockError = false;
        /// <summary>
        /// BootDigitizer and BootGenerator set these flags, and BootInstrument combines them with
        /// AND into isInstrumentBooted.
        /// </summary>
        public bool isDigBooted = false;
        public bool isSigBooted = false;

        /// <summary>
        /// isDFSGeneratorEnabled follows the option check in BootGenerator. When it is false, the
        /// generator path shows the licence message and leaves isSigBooted unchanged.
        /// </summary>
        public bool isDFSAnalyzerEnabled = false;
        public bool isDFSGeneratorEnabled = false;

        /// <summary>
        /// Starting value only; cboDigitizerReferenceMode_SelectedIndexChanged replaces it.
        /// </summary>
        private afDigitizerDll_32Wrapper.afDigitizerDll_lormReferenceMode_t digitizerReferenceMode = afDigitizerDll_32Wrapper.afDigitizerDll_lormReferenceMode_t.afDigitizerDll_lormInternal;

        /// <summary>
        /// The delegates are kept in fields so they stay referenced after being handed to the
        /// instrument library, which may call them at any later time.
        /// </summary>
        private afDigitizerDll_32Wrapper.afDigitizerErrorWarningEventHandler_t digErrorHandler;
        private afDigitizerDll_32Wrapper.afDigitizerErrorWarningEventHandler_t digWarningHandler;

        private afSigGenDll_32Wrapper.afSigGenErrorWarningEventHandler_t sigErrorHandler;
        private afSigGenDll_32Wrapper.afSigGenErrorWarningEventHandler_t sigWarningHandler;

        /// <summary>
        /// Shared VISA state: status holds the last return code, session the resource manager
        /// handle, vi the find-list handle, and qty the match count from viFindRsrc.
        /// addFenmeniaModules also writes status.
        /// </summary>
        public int status;
        public UInt32 session;
        public UInt32 vi;
        public UInt32 qty;
        public const int VI_SUCCESS = 0;
        public const int VI_NULL = 0;
        /// <summary>
        /// VISA attribute identifiers for viGetAttribute. The overload used must match each
        /// attribute's type: ushort for the manufacturer ID and text for the model name.
        /// </summary>
        public const UInt32 VI_ATTR_MANF_ID = 0x3FFF00D9;
        public const UInt32 VI_ATTR_MODEL_NAME = 0xBFFF0077;
        public const UInt32 VI_ATTR_SLOT = 0x3FFF00E8;

        /// <summary>
        /// startBGThread starts this polling thread; abortRefThread is its only stop signal and is
        /// checked once per pass.
        /// </summary>
        private Thread refThread;
        private bool abortRefThread;

        /// <summary>
        /// Full combo item text of each selection, exposed through the properties below; unlike the
        /// *ResourceString fields, these keep the model part.
        /// </summary>
        private string digLOResource;
        private string sigLOResource;
        private string digResource;
        private string sigResource;
        private string sigRefMode;
        private string digRefMode;
        private string arbResource;
        private string cmbResource;

        /// <summary>
        /// BootDigitizer and BootGenerator share this flag and each clears it first, so it only
        /// reflects the most recent boot step.
        /// </summary>
        private bool errorFlag;

        [DllImport("visa32.dll", EntryPoint = "viOpenDefaultRM")]  // open VISA session, obtain session handle
        public static extern int viOpenDefaultRM(ref uint vi);

        [DllImport("visa32.dll", EntryPoint = "viFindRsrc")]  // Return matching resource descriptions
        public static extern int viFindRsrc(uint session, string expression, ref uint vi, ref uint retCount, StringBuilder description);

        [DllImport("visa32.dll", EntryPoint = "viFindNext")] // Return next matching resource descr when more than 1, need viFindRsrc first to open session vi
        public static extern int viFindNext(uint vi, StringBuilder description);

        [DllImport("visa32.dll", EntryPoint = "viOpen")]  // Open VISA device
        public static extern int viOpen(uint session, string name, uint mode, uint timeout, ref uint vi);

        [DllImport("visa32.dll", EntryPoint = "viClose")] // Close VISA device
        public static extern int viClose(uint vi);

        [DllImport("visa32.dll", EntryPoint = "viGetAttribute")]
        public static extern int viGetAttribute(uint vi, uint attributeName, StringBuilder attributeValue);

        /// <summary>
        /// These overloads share one native entry point and differ only in how the attribute value
        /// is marshalled.
        /// </summary>
        [DllImport("visa32.dll", EntryPoint = "viGetAttribute")]
        public static extern int viGetAttribute(uint vi, uint attrName, ref int attrValue);

        [DllImport("visa32.dll", EntryPoint = "viGetAttribute")]
        public static extern int viGetAttribute(uint vi, uint attrName, ref ushort attrValue);

        /// <summary>
        /// The designer builds the controls first. FindResources then lists the hardware and
        /// reselects saved choices, so the selection handlers run and save settings before the form
        /// is ever shown.
        /// </summary>
        public ConfigHardware(UpdateStatus updateStatus, UpdateRefLockStatusHandler updateRefLock)
        {
            InitializeComponent();
            this.updateStatus = updateStatus;
            updateRefLockStatus = updateRefLock;
            if (FindResources() != 0)
            {
                isHardwareFound = false;
            }
            this.Focus();
        }

        /// <summary>
        /// Boots the digitizer chosen by Misc.Load_Settings.DigitizerType, returning 0 and setting
        /// isDigBooted on success, or -1 and clearing it on failure. When no supported type is
        /// selected it touches no hardware, marks the digitizer booted and returns 0, which lets
        /// BootInstrument go on to the generator.
        /// </summary>
        int BootDigitizer()
        {
            errorFlag = false;
                
            // Set on every call, whatever type is selected and whether or not the boot succeeds.
            isDFSAnalyzerEnabled = true;
            if (Misc.Load_Settings.DigitizerType == Misc.digType_t.af3030)
            {
                txtInstrumentStatus.AppendText("Booting Digitizer. Please Wait..." + Environment.NewLine);
                updateStatus("Booting Digitizer. Please Wait..." + Environment.NewLine, 0);
                // The handlers are stored in fields before registration. Error and warning events
                // are switched on first and then pointed at those handlers.
                digErrorHandler = new afDigitizerDll_32Wrapper.afDigitizerErrorWarningEventHandler_t(MyErrorMethodDigitizer);
                digWarningHandler = new afDigitizerDll_32Wrapper.afDigitizerErrorWarningEventHandler_t(MyWarningMethodDigitizer);
                digitizerObj.EventOnError.Enable_Set(-1);
                digitizerObj.EventOnWarning.Enable_Set(-1);
                digitizerObj.EventOnError.Handler_Set(digErrorHandler, 0);
                digitizerObj.EventOnWarning.Handler_Set(digWarningHandler, 0);
                digitizerObj.EepromCacheEnable_Set(0);
                
                // The LO descriptor comes first and the RF descriptor second. A negative return
                // means the boot failed, and the reference settings below are applied only after a
                // successful boot.
                int bootStatus = digitizerObj.BootInstrument(digitizerLOResourceString, digitizerResourceString, 0);
                if (bootStatus < 0)
                {
                    errorFlag = true;               
                }
                else
                {
                    // Applies the reference mode chosen in the combo box to the LO module and uses
                    // normal loop bandwidth; the RF module then picks its external reference
                    // automatically.
                    digitizerObj.LO.Reference_Set(digitizerReferenceMode);
                    digitizerObj.LO.LoopBandwidth_Set(afDigitizerDll_32Wrapper.afDigitizerDll_lolbLoopBandwidth_t.afDigitizerDll_lolbNormal);
                    digitizerObj.RF.ExternalReference_Set(afDigitizerDll_32Wrapper.afDigitizerDll_erExternalReference_t.erExternalReferenceAuto);
                    
                }
            }
            else if (Misc.Load_Settings.DigitizerType == Misc.digType_t.af3070)
            {
                txtInstrumentStatus.AppendText("Booting Digitizer. Please Wait..." + Environment.NewLine);
                updateStatus("Booting Digitizer. Please Wait..." + Environment.NewLine, 0);
                StringBuilder errMsg = new StringBuilder(256);                
                // This family takes a single descriptor and no LO, which is why the LO selection
                // is forced blank for it.
                int bootStatus = afRfDigitizerObj.InitializeAssembly(digitizerResourceString);
                if (bootStatus < 0)
                {
                    errorFlag = true;
                    // On failure the library turns the code into text in the 256-character buffer,
                    // and that text is shown in the status box.
                    afRfDigitizerObj.Error.GetCodeMessage(bootStatus, errMsg, ((uint)errMsg.Capacity));
                    txtInstrumentStatus.AppendText(errMsg.ToString() + Environment.NewLine);
                }
                else
                {
                    // Maps the shared reference mode enum onto this library's frequency standard.
                    // Internal uses the internal source with its output enabled. Both external
                    // modes use the external input with AutoOCXOTurnOff: daisy chain selects 50
                    // ohm input impedance and terminated selects high impedance. Any other value
                    // falls back to internal.
                    switch (digitizerReferenceMode)
                    {
                        case afDigitizerDll_32Wrapper.afDigitizerDll_lormReferenceMode_t.afDigitizerDll_lormInternal:
                            afRfDigitizerObj.FreqStd.Source = AfRfDigitizerNET.afRfDigitizerNETEnum.fsSource_t.fssInternal;
                            afRfDigitizerObj.FreqStd.OutputEnable = true;
                            break;
                        case afDigitizerDll_32Wrapper.afDigitizerDll_lormReferenceMode_t.afDigitizerDll_lormExternalDaisy:
                            afRfDigitizerObj.FreqStd.Source = AfRfDigitizerNET.afRfDigitizerNETEnum.fsSource_t.fssExternal;
                            afRfDigitizerObj.FreqStd.AutoOCXOTurnOff = true; 
                            afRfDigitizerObj.FreqStd.ExtRefInputImpedance = AfRfDigitizerNET.afRfDigitizerNETEnum.eriExtRefInputImpedance_t.eriFiftyOhm;
                            break;
                        case afDigitizerDll_32Wrapper.afDigitizerDll_lormReferenceMode_t.afDigitizerDll_lormExternalTerminated:
                            afRfDigitizerObj.FreqStd.Source = AfRfDigitizerNET.afRfDigitizerNETEnum.fsSource_t.fssExternal ;
                            afRfDigitizerObj.FreqStd.AutoOCXOTurnOff = true; 
                            afRfDigitizerObj.FreqStd.ExtRefInputImpedance = AfRfDigitizerNET.afRfDigitizerNETEnum.eriExtRefInputImpedance_t.eriHiImpedance;
                            break;
                        default:
                            afRfDigitizerObj.FreqStd.Source = AfRfDigitizerNET.afRfDigitizerNETEnum.fsSource_t.fssInternal ;
                            afRfDigitizerObj.FreqStd.OutputEnable = true; 
                            break;
                    }
                }
            }
            else
            {
                // No digitizer type, for example the blank item that sets DigitizerType to None,
                // counts as booted without touching hardware.
                isDigBooted = true;
                return 0;
            }

            // Outcome messages go to both the local status box and the owner's status callback.
            if (!errorFlag)
            {
                txtInstrumentStatus.AppendText("Digitizer Booted Sucessfully" + Environment.NewLine);
                updateStatus("Digitizer Booted Sucessfully" + Environment.NewLine, 0); 
                isDigBooted = true;
                return 0;
            }
            else
            {
                txtInstrumentStatus.AppendText("Digitizer Boot Failed" + Environment.NewLine);
                updateStatus("Digitizer Boot Failed" + Environment.NewLine, 0); 
                isDigBooted = false;
                return -1;
            }
        }

        /// <summary>
        /// Boots the generator chosen by Misc.Load_Settings.GeneratorType. The af3020 path boots
        /// with separate LO and RF descriptors; every other type goes through SigSourceObj as an
        /// assembly. Returns -1 on failure and 0 otherwise, and sets isSigBooted to true only when
        /// the boot succeeded and the DFS option check passed.
        /// </summary>
        int BootGenerator()
        {
            errorFlag = false;

            txtInstrumentStatus.AppendText("Booting Generator. Please Wait..." + Environment.NewLine);
            updateStatus("Booting Generator. Please Wait...", 0);
            if (Misc.Load_Settings.GeneratorType == Misc.genType_t.af3020 )
            {
                sigErrorHandler = new afSigGenDll_32Wrapper.afSigGenErrorWarningEventHandler_t(MyErrorMethodSigGen);
                sigWarningHandler = new afSigGenDll_32Wrapper.afSigGenErrorWarningEventHandler_t(MyErrorMethodSigGen);
                SigGenObj.EventOnError.Enable_Set(-1);
                SigGenObj.EventOnWarning.Enable_Set(-1);
                SigGenObj.EventOnWarning.Handler_Set(sigWarningHandler, 0);
                SigGenObj.EventOnError.Handler_Set(sigErrorHandler, 0);
                SigGenObj.EepromCacheEnable_Set(0);
                // The result is kept in the shared status field. A negative value marks the boot
                // as failed and skips all of the setup below.
                status = SigGenObj.BootInstrument(generatorLOResourceString, generatorResourceString, 0);
                if (status < 0)
                {
                    errorFlag = true;
                }
                else
                {
                    SigGenObj.LO.Reference_Set(generatorReferenceMode);
                    SigGenObj.LO.LoopBandwidth_Set(afSigGenDll_32Wrapper.afSigGenDll_lolbLoopBandwidth_t.afSigGenDll_lolbNormal);
                    SigGenObj.VCO.ExternalReference_Set(-1);
                    int checkDFSLicense = 0; 
                    // If CheckFitted writes back any nonzero value, the option counts as present.
                    // Zero disables DFS generation, and the boot then reports the licence message
                    // instead of success.
                    SigGenObj.RF.Options.CheckFitted(114, ref checkDFSLicense);

                    if (checkDFSLicense == 0)
                    {
                        isDFSGeneratorEnabled = false;
                    }
                    else
                    {
                        isDFSGeneratorEnabled = true;

                    }
                }
            }
            else
            {
                StringBuilder errMsg = new StringBuilder(256);
                // Starts from the generator descriptor alone; the ARB descriptor is appended only
                // for the dual-channel ARB model.
                String rscString = generatorResourceString;
                // arbRes[1] is the model text after the '-' of the ARB item; the blank item has none.
                // With the dual-channel ARB both resources go to one assembly as
                // "generatorResource;arbResource".
                if (arbRes.Length > 1 && arbRes[1] == "AF3320 PXI Dual Channel Arbitrary Waveform Generator")
                {
                    rscString = rscString + ";" + arbResourceString;
                }
                // A negative status fails the boot, and the error text is fetched the same way as
                // on the digitizer path.
                status = SigSourceObj.InitializeAssembly(rscString);
                if (status < 0)
                {
                    errorFlag = true;
                    SigSourceObj.Error.GetCodeMessage(status, errMsg, ((uint)errMsg.Capacity));
                    txtInstrumentStatus.AppendText(errMsg.ToString() + Environment.NewLine);
                }
               
                else
                {
                    // The same reference mode mapping as the digitizer path, using this library's
                    // enum names.
                    switch (generatorReferenceMode)
                    {
                        case afSigGenDll_32Wrapper.afSigGenDll_lormReferenceMode_t.afSigGenDll_lormInternal:
                            SigSourceObj.FreqStd.Source = CybeRex.afSigSourceNETEnum.fsSource_t.fsInternal;
                            SigSourceObj.FreqStd.OutputEnable = true; 
                            break;
                        case afSigGenDll_32Wrapper.afSigGenDll_lormReferenceMode_t.afSigGenDll_lormExternalDaisy:
                            SigSourceObj.FreqStd.Source = CybeRex.afSigSourceNETEnum.fsSource_t.fsExternal;
                            SigSourceObj.FreqStd.AutoOCXOTurnOff = true; 
                            SigSourceObj.FreqStd.ExtRefInputImpedance = CybeRex.afSigSourceNETEnum.eriExtRefInputImpedance_t.eriFiftyOhm;
                            break;
                        case afSigGenDll_32Wrapper.afSigGenDll_lormReferenceMode_t.afSigGenDll_lormExternalTerminated:
                            SigSourceObj.FreqStd.Source = CybeRex.afSigSourceNETEnum.fsSource_t.fsExternal;
                            SigSourceObj.FreqStd.AutoOCXOTurnOff = true; 
                            SigSourceObj.FreqStd.ExtRefInputImpedance = CybeRex.afSigSourceNETEnum.eriExtRefInputImpedance_t.eriHiImpedance;
                            break;
                        default:
                            SigSourceObj.FreqStd.Source = CybeRex.afSigSourceNETEnum.fsSource_t.fsInternal ;
                            SigSourceObj.FreqStd.OutputEnable = true; 
                            break;
                    }

                    System.Text.StringBuilder serialNumber = new System.Text.StringBuilder();

                    SigSourceObj.Resources[0].GetSerialNumber(serialNumber, 20);
                    int modelCode = SigSourceObj.Resources[0].ModelCode;
                    int slotNumber = (int)SigSourceObj.Resources[0].ResourceType;
                    if (arbRes.Length > 1 && arbRes[1] == "AF3320 PXI Dual Channel Arbitrary Waveform Generator")
                    {
                        SigSourceObj.Resources[1].GetSerialNumber(serialNumber, 20);
                        int modelCode2 = SigSourceObj.Resources[1].ModelCode;
                        int slotNumber2 = (int)SigSourceObj.Resources[1].ResourceType;
                    }
                    bool serialModeChecked = false;

                    // The DFS option state is read from the resource at index 1 of the assembly
                    // and decides isDFSGeneratorEnabled.
                    SigSourceObj.Resources[1].Options.IsEnabled_Get(114, ref serialModeChecked);
                    if(serialModeChecked)
                    {
                        isDFSGeneratorEnabled = true;
                    }else
                    {
                        isDFSGeneratorEnabled = false;
                    }

                    int sampleSetIndex = 0;
                    // Switches the source to the omMarb operating mode and loads a pattern file
                    // into its catalogue. The relative path is resolved against the process's
                    // current directory, and sampleSetIndex receives the catalogue index.
                    SigSourceObj.Instrument.OperatingMode = CybeRex.afSigSourceNETEnum.omOperatingMode_t.omMarb;
                    
                    SigSourceObj.Instrument.MarbCatalogue.LoadFileFromFileSystem(@"Resources\ARB\3050A_DummyPattern.aiq", ref sampleSetIndex);
                }
            }

            // Clearing here wipes the boot progress line and any error text appended above, so
            // after a generator boot the box holds only the outcome line. The owner's callback is
            // also passed an empty message.
            txtInstrumentStatus.Clear();
            updateStatus("", 0);
            if (!errorFlag)
            {
                // When the option is missing, the method still returns 0, so BootInstrument
                // continues and reports success. isSigBooted is not set here, so
                // isInstrumentBooted ends up false unless an earlier boot had already set it.
                if(!isDFSGeneratorEnabled)
                {
                    txtInstrumentStatus.AppendText("Please activate DFS License..." + Environment.NewLine);
               
                    return 0;
                }else
                {
                    txtInstrumentStatus.AppendText("Generator Booted Sucessfully" + Environment.NewLine);
                    updateStatus("Generator Booted Sucessfully" + Environment.NewLine, 0);                
                    isSigBooted = true;               
                }              
                return 0;
            }
            else
            {
                txtInstrumentStatus.AppendText("Generator Boot Failure" + Environment.NewLine);
                updateStatus("Generator Boot Failure" + Environment.NewLine, 0);
                isSigBooted = false;
                return -1;
            }



        }

        /// <summary>
        /// Starts getRefLockStatus on a new thread unless a stop has been requested. BootInstrument
        /// clears abortRefThread just before calling this, so each successful boot starts a fresh
        /// poller.
        /// </summary>
        private void startBGThread()
        {
            if (!abortRefThread)
            {
                refThread = new Thread(getRefLockStatus);
                refThread.Start();
                refThread.IsBackground = true;

            }
        }

        /// <summary>
        /// Runs the whole boot on the calling thread, blocking it throughout: buttons are disabled,
        /// the digitizer is booted, then the generator. If either fails, the controls are
        /// re-enabled, BootResult becomes Failed and btnReset_Click closes every instrument object.
        /// Returns "Success" or a short text naming the part that failed.
        /// </summary>
        public string BootInstrument()
        {
            Cursor.Current = Cursors.WaitCursor;
            btnBootInstrument.Enabled = false;
            btnReset.Enabled = false;
            btnSetDefaults.Enabled = false;
            btnInstrumentSetupDone.Enabled = false;
            updateStatus("Booting Instrument", 0);
            // The digitizer is booted first. A later generator failure also closes the digitizer,
            // because btnReset_Click closes all four objects.
            if (BootDigitizer() != 0)
            {
                btnReset.Enabled = true;
                btnSetDefaults.Enabled = true;
                btnInstrumentSetupDone.Enabled = true;
                btnBootInstrument.Enabled = true;
                Cursor.Current = Cursors.Default;
                BootResult = BootResult_t.Failed;
                // Closes everything that may have been opened and sets BootResult back to
                // NotBooted, so subscribers see Failed followed by NotBooted.
                btnReset_Click(null, null);
                return "Digitizer Failed to Boot";
            }

            if (BootGenerator() != 0)
            {
                btnReset.Enabled = true;
                btnSetDefaults.Enabled = true;
                btnInstrumentSetupDone.Enabled = true;
                btnBootInstrument.Enabled = true;
                Cursor.Current = Cursors.Default;
                BootResult = BootResult_t.Failed;
                btnReset_Click(null, null);
                return "Generator Failed to Boot";
            }

            // Must be cleared before startBGThread runs; while the flag is still true from an
            // earlier reset, startBGThread returns without starting a thread.
            abortRefThread = false;
            startBGThread();

            // Uses the bare descriptors, so the LO parts are empty for the types that take no LO.
            ActiveInstruments = String.Format("Digitizer RF: {0}, \nDigitizer LO: {1}, \nSigGen RF:{2}, \nSigGen LO: {3}", digitizerResourceString, digitizerLOResourceString, generatorResourceString,generatorLOResourceString);

            btnReset.Enabled = true;
            btnInstrumentSetupDone.Enabled = true;
            // The selections stay locked while booted; btnReset_Click unlocks them again.
            cboDigitizerResources.Enabled = false;
            cboDigitizerLOResources.Enabled = false;
            cboDigitizerReferenceMode.Enabled = false;
            cboGeneratorResources.Enabled = false;
            cboGeneratorLOResources.Enabled = false;
            cboGeneratorReferenceMode.Enabled = false;
            cboArbResources.Enabled = false;
            cboCmbResources.Enabled = false;
            btnSetDefaults.Enabled = false;

            // maxInputLevel stays 0 when neither supported digitizer type is selected, which gives
            // an input range of -20 to 0.
            double maxInputLevel = 0;
            // A fixed centre frequency range of 5 GHz to 6 GHz (5e9 to 6e9 Hz) and a minimum input
            // level of -20, independent of the hardware found.
            Limits_RF_CentreFreq_Min = 5000000000;
            Limits_RF_CentreFreq_Max = 6000000000;
            Limits_RF_InputLevel_Min = -20;

            if (Misc.Load_Settings.DigitizerType == Misc.digType_t.af3030)
            {
                digitizerObj.RF.RFInputLevelMax_Get(ref maxInputLevel);
            }
            else if (Misc.Load_Settings.DigitizerType == Misc.digType_t.af3070)
            {
                maxInputLevel = afRfDigitizerObj.Channels[0].InputLevel_Max;
            }
            Limits_RF_InputLevel_Max = maxInputLevel;
            btnBootInstrument.BackColor = Color.Green;
            btnBootInstrument.Text = "Booted";
            btnBootInstrument.Enabled = false;
            txtInstrumentStatus.AppendText("Instrument Booted Successfully" + Environment.NewLine);
            updateStatus("Instruments Booted Successfully!", 0);
            btnReset.Enabled = true;
            BootResult = BootResult_t.Booted;

            // A digitizer of type None counts as booted, so in that case this depends on the
            // generator alone.
            isInstrumentBooted = isDigBooted && isSigBooted;

            // Hiding rather than closing keeps the form and its state for later use; the 200 ms
            // sleep blocks the calling thread before the form is hidden.
            if (hideConfigWindow)
            {
                Thread.Sleep(200);
                this.Hide();
            }
            Cursor.Current = Cursors.Default;
            return "Success";
        }
        #region ResourceFindingFunctions

        public string DigLOResource
        {
            get { return digLOResource; }
            set { digLOResource = value; }
        }

        public string SigLOResource
        {
            get { return sigLOResource; }
            set { sigLOResource = value; }
        }

        public string DigResource
        {
            get { return digResource; }
            set { digResource = value; }
        }

        public string SigResource
        {
            get { return sigResource; }
            set { sigResource = value; }
        }

        public string SigRefMode
        {
            get { return sigRefMode; }
            set { sigRefMode = value; }
        }

        public string DigRefMode
        {
            get { return digRefMode; }
            set { digRefMode = value; }
        }

        public string ArbResource
        {
            get { return arbResource; }
            set { arbResource = value; }
        }

        public string CmbResource
        {
            get { return cmbResource; }
            set { cmbResource = value; }
        }

        /// <summary>
        /// "None" at start, a multi-line summary after a successful boot, and empty after a reset.
        /// </summary>
        public string ActiveInstruments
        {
            get { return activeInstruments; }
            set { activeInstruments = value; }
        }


        /// <summary>
        /// Lists VISA resources that match expression, keeps modules whose manufacturer ID matches,
        /// fills the combo boxes and reselects the saved choices. Returns the negative status when
        /// the resource manager or the search fails; otherwise returns the status left by the last
        /// step of the search, which the constructor treats as failure whenever it is nonzero.
        /// </summary>
        int FindResources()
        {
            // The blank item lets each selector mean "none", and adding it before any hardware
            // keeps it at index 0.
            cboDigitizerLOResources.Items.Add("");
            cboGeneratorLOResources.Items.Add("");
            cboGeneratorResources.Items.Add("");
            cboDigitizerResources.Items.Add("");

            try
            {
                // Setting Checked here fires checkBox1_CheckedChanged when the value changes,
                // which saves the settings file.
                checkBox_AutoBoot.Checked = Misc.Load_Settings.AutoBoot;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


            
            status = -1;
            status = viOpenDefaultRM(ref session);
            if (status < 0)
                return (status);

            // Puts the first match into description and the total count into qty; vi becomes the
            // find-list handle that viFindNext uses.
            status = viFindRsrc(session, expression, ref vi, ref qty, description);
            if (status < 0)
            {
                viClose(session);
                return status;
            }

            addFenmeniaModules(session, description);

            // The first match is already handled, so qty - 1 further calls fetch the rest; with
            // qty 3 the loop runs twice.
            for (int i = 0; i < qty - 1; i++)
            {
                status = viFindNext(vi, description);
                if (status < 0)
                {
                    viClose(session);
                    return status;
                }
                addFenmeniaModules(session, description);
            }            

            // Both LO selectors offer the same synthesizer list.
            for (int i = 0; i < LOResources.Count; i++)
            {
                cboDigitizerLOResources.Items.Add(LOResources[i]);
                cboGeneratorLOResources.Items.Add(LOResources[i]);
            }

            for (int i = 0; i < SigGenResources.Count; i++)
            {
                cboGeneratorResources.Items.Add(SigGenResources[i]);
            }

            for (int i = 0; i < DigitigerResources.Count; i++)
            {
                cboDigitizerResources.Items.Add(DigitigerResources[i]);
            }

            // The ARB and combiner combos already hold a blank item from the designer, so found
            // modules are added after it.
            for (int i = 0; i < ArbHardwareResources.Count; i++)
            {
                cboArbResources.Items.Add(ArbHardwareResources[i]);
            }

            for (int i = 0; i < CmbHardwareResources.Count; i++)
            {
                cboCmbResources.Items.Add(CmbHardwareResources[i]);
            }

            for (int i = 0; i < AvailableResources.Count; i++)
            {
                lstPXIResources.Items.Add(AvailableResources[i]);
            }

            // Reselection order matters: each resource handler sets the instrument type that the
            // later LO and ARB handlers branch on. That is why the digitizer comes before its LO,
            // and the generator before its LO and the ARB.
            hardwareError = false;
            try
            {
                // A saved value with no matching item leaves that combo unselected and sets
                // hardwareError. An exception from a handler stops the remaining selections and is
                // shown in a message box.
                SetIndexNumber(cboDigitizerResources, Misc.Load_Settings.DigitizerResource);
                SetIndexNumber(cboDigitizerLOResources, Misc.Load_Settings.DigitizerLOResource);
                SetIndexNumber(cboGeneratorResources, Misc.Load_Settings.GeneratorResource);
                SetIndexNumber(cboGeneratorLOResources, Misc.Load_Settings.GeneratorLOResource);
                SetIndexNumber(cboDigitizerReferenceMode, Misc.Load_Settings.DigitizerReferenceMode);
                SetIndexNumber(cboGeneratorReferenceMode, Misc.Load_Settings.GeneratorReferenceMode);
                SetIndexNumber(cboArbResources, Misc.Load_Settings.ArbResource);
                SetIndexNumber(cboCmbResources, Misc.Load_Settings.CmbResource);
           }
              catch(Exception ex)
               {
                   MessageBox.Show(ex.Message);

               }
            // Closing the default resource manager session also closes the find list and every
            // device session opened through it, including any left open by addFenmeniaModules.
            viClose(session);
            return status;
    }

        /// <summary>
        /// Appends one line, prefixed with the local date and time and a tab, to the temp report
        /// file (creating it if missing) and echoes it to the console. An I/O failure is shown as a
        /// warning box instead of being thrown.
        /// </summary>
        void WriteTmpData(string txtToAppend)
        {
            txtToAppend = string.Format(DateTime.Now.ToString() + "\t" + txtToAppend);
            try
            {
                using (StreamWriter w = new StreamWriter(tmpFileName, true))
                {
                        w.WriteLine(txtToAppend);
                        Console.WriteLine(txtToAppend);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DFS: Writing Warning Report", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Selects the first item whose text equals input exactly and returns 0. Changing
        /// SelectedIndex raises that combo's SelectedIndexChanged handler, but if the index is
        /// already selected no event fires. Returns -1 and sets hardwareError when nothing matches,
        /// which includes a null input.
        /// </summary>
        int SetIndexNumber(ComboBox cb, string input)
        {
            for (int i = 0; i < cb.Items.Count; i++)
            {

                if (cb.Items[i].ToString() == input)
                {
                    cb.SelectedIndex = i;
                    return 0;
                }
            }
            hardwareError = true;
            return -1;
        }

        /// <summary>
        /// Opens one resource, reads its manufacturer ID and, for matching modules, reads the model
        /// name and files the resource into a list by the first five characters of the model. Items
        /// are built from the description field, which is the same buffer FindResources passes in
        /// as desc.
        /// </summary>
        void addFenmeniaModules(uint sesn, StringBuilder desc)
        {
            UInt32 viPXI = 0;
            UInt32 ioTimeout = 30000;
            UInt16 manfID = 0;
            StringBuilder model = new StringBuilder(1000);

            // The open uses a 30000 ms timeout, and VI_NULL as the access mode asks for no lock.
            status = viOpen(sesn, desc.ToString(), (UInt32)VI_NULL, ioTimeout, ref viPXI);
            // check manufacturer ID
            status = viGetAttribute(viPXI, VI_ATTR_MANF_ID, ref manfID);

            if (Convert.ToInt32(manfID) == 0x146A)           //0x146A is the manufacturer code of the supported PXI modules
            {
                // get model name
                status = viGetAttribute(viPXI, VI_ATTR_MODEL_NAME, model);
            }
            else return; // otherwise get out - no more code needed
            // The list box entry joins descriptor and model with a space. The combo entries join
            // them with '-' so the selection handlers can split the descriptor back out with
            // Split('-').
            AvailableResources.Add(description + " " + model);
            // AF301 models feed both LO lists, AF302 and AF305 the generator list, AF303 and AF307
            // the digitizer list, and AF332 the ARB list. Any other model from this manufacturer
            // goes to the combiner list.
            switch(model.ToString().Substring(0, 5))
            {
                case "AF301":
                    LOResources.Add(description + "-" + model.ToString());                    
                    break;
                case "AF302":
                case "AF305":
                    SigGenResources.Add(description + "-" + model.ToString());  
                    break;
                case "AF303":
                case "AF307":
                    DigitigerResources.Add(description + "-" + model.ToString());
                    break;
                case "AF332":
                    ArbHardwareResources.Add(description + "-" + model.ToString());
                    break;
                default:
                    CmbHardwareResources.Add(description + "-" + model.ToString());
                    break;
            }
            viClose(viPXI);
        }

        /// <summary>
        /// Performs the same reselection as FindResources with the same hardwareError side effect,
        /// keeping each resource before its LO and ARB selection so the handlers see the right
        /// type.
        /// </summary>
        private void SetDefaultPXIResources()
        {
            SetIndexNumber(cboDigitizerResources, Misc.Load_Settings.DigitizerResource);
            SetIndexNumber(cboGeneratorResources, Misc.Load_Settings.GeneratorResource);
            SetIndexNumber(cboDigitizerLOResources, Misc.Load_Settings.DigitizerLOResource);
            SetIndexNumber(cboGeneratorLOResources, Misc.Load_Settings.GeneratorLOResource);
            SetIndexNumber(cboDigitizerReferenceMode, Misc.Load_Settings.DigitizerReferenceMode);
            SetIndexNumber(cboGeneratorReferenceMode, Misc.Load_Settings.GeneratorReferenceMode);
            SetIndexNumber(cboArbResources, Misc.Load_Settings.ArbResource);
            SetIndexNumber(cboCmbResources, Misc.Load_Settings.CmbResource);
        }
        #endregion
        
        /// <summary>
        /// Background loop that reads the reference lock state of the selected generator and then
        /// the digitizer, and reports all four flags through updateRefLockStatus: -1 means locked,
        /// 0 not locked. Each pass sleeps 400 ms twice, so updates arrive about every 800 ms plus
        /// the time the calls take.
        /// </summary>
        void getRefLockStatus()
       {
           // These locals keep their last value across passes. A module that is skipped, because
           // list addressing is not manual or no supported type is set, keeps reporting its
           // previous state, which starts at 0.
           int SigLOLockStatus = 0;
           int SigRFLockStatus = 0;
           int DigLOLockStatus = 0;
           int DigRFLockStatus = 0;
            
           while(!abortRefThread)
            {
                if (Misc.Load_Settings.GeneratorType == Misc.genType_t.af3050)
                {
                    bool lockStatus = false;
                    // lock only excludes other code that locks the same instrument object; calls
                    // made elsewhere without it can still overlap with this thread.
                    lock (SigSourceObj)
                    {
                        // With an external source, both flags follow whether the reference input
                        // is present; on the internal source the generator is always reported as
                        // locked.
                        if (SigSourceObj.FreqStd.Source == CybeRex.afSigSourceNETEnum.fsSource_t.fsExternal)
                        {                            
                            lockStatus = SigSourceObj.FreqStd.IsPresent;
                            if (lockStatus)
                            {
                                SigLOLockStatus = -1;
                                SigRFLockStatus = -1;
                            }
                            else
                            {
                                SigLOLockStatus = 0;
                                SigRFLockStatus = 0;
                            }
                        }
                        else
                        {
                            SigLOLockStatus = -1;
                            SigRFLockStatus = -1;
                        }
                    }
                }
                else 
                {
                    // Every generator type other than af3050 is read through SigGenObj, and its
                    // lock state is queried only while the list-mode address source is manual.
                    lock (SigGenObj)
                    {
                        afSigGenDll_32Wrapper.afSigGenDll_liAddressSource_t sigAddressSource = afSigGenDll_32Wrapper.afSigGenDll_liAddressSource_t.afSigGenDll_liasManual;
                        SigGenObj.ListMode.AddressSource_Get(ref sigAddressSource);
                        if (sigAddressSource == afSigGenDll_32Wrapper.afSigGenDll_liAddressSource_t.afSigGenDll_liasManual)
                        {
                            SigGenObj.LO.ReferenceLocked_Get(ref SigLOLockStatus);
                            SigGenObj.RF.ReferenceLocked_Get(ref SigRFLockStatus);
                        }
                    }
                }

                Thread.Sleep(400);
                if (Misc.Load_Settings.DigitizerType == Misc.digType_t.af3030)
                {
                    lock (digitizerObj)
                    {
                        afDigitizerDll_32Wrapper.afDigitizerDll_liAddressSource_t digAddressSource = afDigitizerDll_32Wrapper.afDigitizerDll_liAddressSource_t.afDigitizerDll_liasManual;
                        digitizerObj.ListMode.AddressSource_Get(ref digAddressSource);
                        if (digAddressSource == afDigitizerDll_32Wrapper.afDigitizerDll_liAddressSource_t.afDigitizerDll_liasManual)
                        {
                            digitizerObj.LO.ReferenceLocked_Get(ref DigLOLockStatus);
                            digitizerObj.RF.ReferenceLocked_Get(ref DigRFLockStatus);
                        }
                    }
                }
                else if (Misc.Load_Settings.DigitizerType == Misc.digType_t.af3070)
                {
                    lock (afRfDigitizerObj)
                    {
                        // This digitizer has a single reference lock, so the same value is
                        // reported for both LO and RF.
                        if (afRfDigitizerObj.ListMode.AddressSource == AfRfDigitizerNET.afRfDigitizerNETEnum.liAddressSource_t.liasManual)
                        {
                            if (afRfDigitizerObj.FreqStd.ReferenceLocked)
                            {
                                DigLOLockStatus = -1;
                                DigRFLockStatus = -1;                            
                            }else
                            {
                                DigLOLockStatus = 0 ;
                                DigRFLockStatus = 0;
                            }
                        }
                    }
                }
                // Invoked on this background thread.
                updateRefLockStatus(SigLOLockStatus, SigRFLockStatus, DigLOLockStatus, DigRFLockStatus);
                Thread.Sleep(400);
            }
        }

        /// <summary>
        /// Works out the indicator colours and the four lock error flags from the live instruments.
        /// An inactive generator or digitizer turns its two indicators red without changing its
        /// error flags.
        /// </summary>
        private void CheckLockStatus()
        {
            
            int generatorActive = 0;
            int digitizerActive = 0;
            bool digitizerRefLocked = false;
            bool sigRefLocked = false;

            // For a booted af3050, reference presence stands in for both LO and RF lock. Otherwise
            // SigGenObj reports its activity and lock flags, and an af3050 that is not booted also
            // takes this branch.
            if (Misc.Load_Settings.GeneratorType == Misc.genType_t.af3050 && isSigBooted)
            {
                generatorActive = -1;

                sigRefLocked = SigSourceObj.FreqStd.IsPresent;
            }
            else
            {
                SigGenObj.IsActive_Get(ref generatorActive);
                SigGenObj.LO.ReferenceLocked_Get(ref generatorLOLocked);
                SigGenObj.RF.ReferenceLocked_Get(ref generatorRFLocked);
            }

            if (generatorActive == 0)
            {
                lockStatus.txtBoxSigLO = Color.Red;
                lockStatus.txtBoxSigRF = Color.Red;
            }
            else
            {

                // Green when the library reported -1 or, for the assembly-based generator, when
                // the reference is present.
                if (generatorLOLocked == -1 || sigRefLocked)
                {
                    generatorLOLockError = false;
                    lockStatus.txtBoxSigLO = Color.Green;
                }
                else
                {
                    generatorLOLockError = true;
                    lockStatus.txtBoxSigLO = Color.Red;
                }

                if (generatorRFLocked == -1 || sigRefLocked)
                {
                    generatorLockError = false;
                    lockStatus.txtBoxSigRF = Color.Green;
                }
                else
                {
                    generatorLockError = true;
                    lockStatus.txtBoxSigRF = Color.Red;
                }
            }

            // A digitizer type other than the two supported ones leaves digitizerActive at 0, so
            // both digitizer indicators go red.
            if (Misc.Load_Settings.DigitizerType == Misc.digType_t.af3070 && isDigBooted)
            {
                digitizerActive = -1;
                digitizerRefLocked = afRfDigitizerObj.FreqStd.ReferenceLocked;
            }
            else if (Misc.Load_Settings.DigitizerType == Misc.digType_t.af3030)
            {
                digitizerObj.IsActive_Get(ref digitizerActive);
                digitizerObj.LO.ReferenceLocked_Get(ref digitizerLOLocked);
                digitizerObj.RF.ReferenceLocked_Get(ref digitizerRFLocked);
            }

            if (digitizerActive == 0)
            {
                lockStatus.txtBoxDigLO = Color.Red;
                lockStatus.txtBoxDigRF = Color.Red;
            }
            else
            {
                if (digitizerLOLocked == -1 || digitizerRefLocked)
                {
                    digitizerLOLockError = false;
                    Thread.Sleep(0);
                    lockStatus.txtBoxDigLO = Color.Green;
                }
                else
                {
                    digitizerLOLockError = true;
                    lockStatus.txtBoxDigLO = Color.Red;
                }

                if (digitizerRFLocked == -1 || digitizerRefLocked)
                {
                    digitizerLockError = false;
                    lockStatus.txtBoxDigRF = Color.Green;
                }
                else
                {
                    digitizerLockError = true;
                    lockStatus.txtBoxDigRF = Color.Red;
                }
            }
        }

        /// <summary>
        /// Refreshes CheckLockStatus and, only once booted, sets SystemLockStatus to Unlocked if
        /// any of the four error flags is set and to Locked otherwise.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            CheckLockStatus();
            if (isInstrumentBooted)
            {
                if (digitizerLockError || digitizerLOLockError || generatorLockError || generatorLOLockError)
                {
                    SystemLockStatus = SystemLockStatus_t.Unlocked;
                }
                else
                {
                    SystemLockStatus = SystemLockStatus_t.Locked;
                }
            }
        }

        /// <summary>
        /// Digitizer error callback: one specific code or message is ignored, any other negative
        /// code is shown in a modal message box, positive codes are appended to the temp report
        /// file, and 0 does nothing.
        /// </summary>
        private void MyErrorMethodDigitizer(int HandlerId, afDigitizerDll_32Wrapper.afDigitizerDll_mtModuleType_t ModuleType, int errorCode, string errorMessage)
        {
            string print_error = string.Format("Handler ID: " + HandlerId.ToString() + "\nModule Type: " + ModuleType.ToString() + "\nError Code: " + errorCode.ToString() + "\nError Message: " + errorMessage);

            // Checked before the sign tests, so this code never reaches the message box.
            if ((errorCode == -1074002119) || (errorMessage == "ERROR: Retriggering not available"))
            {
                return;
            }

            else if (errorCode < 0)
            {
                MessageBox.Show(print_error, "DFS: [Digitizer] Config Hardware", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (errorCode > 0)
            {
                WriteTmpData(print_error);
            }
        }

        /// <summary>
        /// Follows the same scheme for the generator, with two extra cases. One code or message
        /// marks the reference mode selector with an error icon, which is cleared when a new
        /// reference mode is chosen; another code is ignored silently.
        /// </summary>
        private void MyErrorMethodSigGen(int HandlerId, afSigGenDll_32Wrapper.afSigGenDll_mtModuleType_t ModuleType, int errorCode, string errorMessage)
        {
            string print_error = string.Format("Handler ID: " + HandlerId.ToString() + "\nModule Type: " + ModuleType.ToString() + "\nError Code: " + errorCode.ToString() + "\nError Message: " + errorMessage);

            if ((errorCode == -1074002007) || (errorMessage == "ERROR: Required option is not fitted"))
            {
                errorProvider1.SetError(cboGeneratorReferenceMode, "Please check the Reference Mode");
                return;
            }
            else if (errorCode == -1074002000)
            {
                return;
            }
            else if (errorCode < 0)
            {
                MessageBox.Show(print_error, "DFS: [Signal Generator] Config Hardware", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (errorCode > 0)
            {
                WriteTmpData(print_error);
            }
        }

        /// <summary>
        /// Replaces the whole status box text rather than appending to it, so each warning hides
        /// earlier messages.
        /// </summary>
        private void MyWarningMethodDigitizer(int HandlerId, afDigitizerDll_32Wrapper.afDigitizerDll_mtModuleType_t ModuleType, int warningCode, string warningMessage)
        {
            txtInstrumentStatus.Text = "Handler ID: " + HandlerId.ToString() + "\nModule Type: " + ModuleType.ToString() + "\nWarning Code: "
                + warningCode.ToString() + "\nWarning Message: " + warningMessage;
        }

        private void MyWarningMethodSigGen(int HandlerId, afSigGenDll_32Wrapper.afSigGenDll_mtModuleType_t ModuleType, int warningCode, string warningMessage)
        {
            txtInstrumentStatus.Text = "Handler ID: " + HandlerId.ToString() + "\nModule Type: " + ModuleType.ToString() + "\nWarning Code: "
                + warningCode.ToString() + "\nWarning Message: " + warningMessage;
        }

        /// <summary>
        /// Saves immediately, so the setting persists even if the dialog is cancelled.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            Misc.Load_Settings.AutoBoot = checkBox_AutoBoot.Checked;
            Misc.Load_Settings.SaveSettingsFile();
        }

        /// <summary>
        /// Syncs the box on Load too; if the value is unchanged, no CheckedChanged event fires and
        /// nothing is saved.
        /// </summary>
        private void ConfigHardware_Load(object sender, EventArgs e)
        {
            checkBox_AutoBoot.Checked = Misc.Load_Settings.AutoBoot;
        }

        private void btnBootInstrument_Click(object sender, EventArgs e)
        {
            BootInstrument();
        }
        
        /// <summary>
        /// Parses "descriptor-model": the part before the first '-' becomes the resource string,
        /// and the first five characters of the model choose the digitizer type. The blank item
        /// gives an empty descriptor and type None, and the full item text is saved to settings at
        /// once.
        /// </summary>
        private void cboDigitizerResources_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] digit = cboDigitizerResources.SelectedItem.ToString().Split('-');
            digitizerResourceString = digit[0];
            if (digit[0] == "")
            {
                Misc.Load_Settings.DigitizerType = Misc.digType_t.None;
            }
            else
            {
                // digit[1] holds the model text up to any further '-', and only its first five
                // characters are compared.
                switch (digit[1].ToString().Substring(0, 5))
                {
                    case "AF303":
                        Misc.Load_Settings.DigitizerType = Misc.digType_t.af3030;
                        break;
                    case "AF307":
                        Misc.Load_Settings.DigitizerType = Misc.digType_t.af3070;
                        // Choosing the blank item raises the event only when the index changes, so
                        // the LO handler is also called directly to make sure the LO string is
                        // cleared and saved for this LO-less type.
                        cboDigitizerLOResources.SelectedItem = "";
                        cboDigitizerLOResources_SelectedIndexChanged(new object(),new EventArgs());
                        break;
                    default:
                        Misc.Load_Settings.DigitizerType = Misc.digType_t.None;
                        break;
                }
            }
            
            txtInstrumentStatus.AppendText("Digitizer Resource String set to: " + digitizerResourceString + Environment.NewLine);
            DigResource = cboDigitizerResources.SelectedItem.ToString();
            Misc.Load_Settings.DigitizerResource = cboDigitizerResources.SelectedItem.ToString();
            Misc.Load_Settings.SaveSettingsFile();
        }

        /// <summary>
        /// Branches on DigitizerType, which is why the digitizer must be selected first. For af3070
        /// the LO is forced blank; that assignment raises this handler once more if the index
        /// changes, and the nested call takes the same branch. For type None the LO string keeps
        /// its previous value, but the selection is still saved.
        /// </summary>
        private void cboDigitizerLOResources_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Misc.Load_Settings.DigitizerType == Misc.digType_t.af3070)
            {
                cboDigitizerLOResources.SelectedItem = "";
                digitizerLOResourceString = "";
            }
            else if (Misc.Load_Settings.DigitizerType == Misc.digType_t.af3030)
            {
                // For af3030, the text before the first '-' becomes the LO descriptor passed as
                // the first argument of BootInstrument.
                string[] synth = cboDigitizerLOResources.SelectedItem.ToString().Split('-');
                digitizerLOResourceString = synth[0];
                txtInstrumentStatus.AppendText("DigitizerLO Resource String set to: " + digitizerLOResourceString + Environment.NewLine);
            }
            DigLOResource = cboDigitizerLOResources.SelectedItem.ToString();
            Misc.Load_Settings.DigitizerLOResource = cboDigitizerLOResources.SelectedItem.ToString();
            Misc.Load_Settings.SaveSettingsFile();
        }

        /// <summary>
        /// Parses the generator item the same way and sets GeneratorType. af3020 clears the ARB
        /// selection and af3050 clears the generator LO, each calling the dependent handler
        /// directly for the same reason as the digitizer LO case; any other model leaves
        /// GeneratorType unchanged.
        /// </summary>
        private void cboGeneratorResources_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] gen = cboGeneratorResources.SelectedItem.ToString().Split('-');
            generatorResourceString = gen[0];

            switch (gen[1].ToString().Substring(0, 5))
            {
                case "AF302":
                    Misc.Load_Settings.GeneratorType = Misc.genType_t.af3020;
                    cboArbResources.SelectedItem = "";
                    cboArbResources_SelectedIndexChanged(new object(), new EventArgs());
                    break;
                case "AF305":
                    Misc.Load_Settings.GeneratorType = Misc.genType_t.af3050;
                    cboGeneratorLOResources.SelectedItem = "";
                    cboGeneratorLOResources_SelectedIndexChanged(new object(), new EventArgs());
                    break;
                default:
                    break;
            }

            txtInstrumentStatus.AppendText("Generator Resource String set to: " + generatorResourceString + Environment.NewLine);
            SigResource = cboGeneratorResources.SelectedItem.ToString();
            Misc.Load_Settings.GeneratorResource = cboGeneratorResources.SelectedItem.ToString();
            Misc.Load_Settings.SaveSettingsFile();
        }

        private void cboGeneratorLOResources_SelectedIndexChanged(object sender, EventArgs e)
        {
            // af3050 takes no separate LO; every other generator type uses the part before the '-'
            // as its LO descriptor.
            if (Misc.Load_Settings.GeneratorType == Misc.genType_t.af3050)
            {
                cboGeneratorLOResources.SelectedItem = "";
                generatorLOResourceString = "";
            }
            else
            {
                string[] synth = cboGeneratorLOResources.SelectedItem.ToString().Split('-');
                generatorLOResourceString = synth[0];
                txtInstrumentStatus.AppendText("GeneratorLO Resource String set to: " + generatorLOResourceString + Environment.NewLine);
            }
            SigLOResource = cboGeneratorLOResources.SelectedItem.ToString();
            Misc.Load_Settings.GeneratorLOResource = cboGeneratorLOResources.SelectedItem.ToString();
            Misc.Load_Settings.SaveSettingsFile();
        }

        private void cboArbResources_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ARB is not used with af3020. For other types, arbRes keeps the full split so
            // BootGenerator can check the model text.
            if (Misc.Load_Settings.GeneratorType == Misc.genType_t.af3020)
            {
                cboArbResources.SelectedItem = "";
                arbResourceString = "";
            }
            else
            {
                arbRes = cboArbResources.SelectedItem.ToString().Split('-');
                arbResourceString = arbRes[0];
                txtInstrumentStatus.AppendText("ARB Resource String set to: " + arbResourceString + Environment.NewLine);
            }
            ArbResource = cboArbResources.SelectedItem.ToString();
            Misc.Load_Settings.ArbResource = cboArbResources.SelectedItem.ToString();
            Misc.Load_Settings.SaveSettingsFile();
        }

        /// <summary>
        /// Parsed and saved the same way as the ARB; the designer layout keeps this selector
        /// hidden.
        /// </summary>
        private void cboCombinerResources_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbRes = cboCmbResources.SelectedItem.ToString().Split('-');
            cmbResourceString = cmbRes[0];
            txtInstrumentStatus.AppendText("ARB Resource String set to: " + cmbResourceString + Environment.NewLine);
            
            CmbResource = cboCmbResources.SelectedItem.ToString();
            Misc.Load_Settings.CmbResource = cboCmbResources.SelectedItem.ToString();
            Misc.Load_Settings.SaveSettingsFile();

        }

        /// <summary>
        /// The item text is saved first, then the index is mapped onto the reference mode enum used
        /// at boot. The index order follows the designer item list: 0 internal OCXO, 1 external
        /// daisy chain, 2 external terminated. A change takes effect only at the next boot.
        /// </summary>
        private void cboDigitizerReferenceMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            DigRefMode = cboDigitizerReferenceMode.SelectedItem.ToString();
            Misc.Load_Settings.DigitizerReferenceMode = cboDigitizerReferenceMode.SelectedItem.ToString();
            Misc.Load_Settings.SaveSettingsFile();
            switch (cboDigitizerReferenceMode.SelectedIndex)
            {
                case 0:
                    digitizerReferenceMode = afDigitizerDll_32Wrapper.afDigitizerDll_lormReferenceMode_t.afDigitizerDll_lormInternal;
                    txtInstrumentStatus.AppendText("Digitizer 10 MHz Reference Mode set to Internal OCXO" + Environment.NewLine);
                    break;
                case 1:
                    digitizerReferenceMode = afDigitizerDll_32Wrapper.afDigitizerDll_lormReferenceMode_t.afDigitizerDll_lormExternalDaisy;
                    txtInstrumentStatus.AppendText("Digitizer 10 MHz Reference Mode set to External Daisy Chain" + Environment.NewLine);
                    break;

                case 2:
                    digitizerReferenceMode = afDigitizerDll_32Wrapper.afDigitizerDll_lormReferenceMode_t.afDigitizerDll_lormExternalTerminated;
                    txtInstrumentStatus.AppendText("Digitizer 10 MHz Reference Mode set to External Terminated" + Environment.NewLine);
                    break;

                default:
                    digitizerReferenceMode = afDigitizerDll_32Wrapper.afDigitizerDll_lormReferenceMode_t.afDigitizerDll_lormInternal;
                    txtInstrumentStatus.AppendText("Digitizer 10 MHz Reference Mode set to Internal OCXO" + Environment.NewLine);
                    break;
            }
        }

        private void cboGeneratorReferenceMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the error mark that MyErrorMethodSigGen places on this selector.
            errorProvider1.Clear();
            SigRefMode = cboGeneratorReferenceMode.SelectedItem.ToString();
            Misc.Load_Settings.GeneratorReferenceMode = cboGeneratorReferenceMode.SelectedItem.ToString();
            Misc.Load_Settings.SaveSettingsFile();
            switch (cboGeneratorReferenceMode.SelectedIndex)
            {
                case 0:
                    generatorReferenceMode = afSigGenDll_32Wrapper.afSigGenDll_lormReferenceMode_t.afSigGenDll_lormInternal;
                    txtInstrumentStatus.AppendText("Generator 10 MHz Reference Mode set to Internal OCXO" + Environment.NewLine);
                    break;
                case 1:
                    generatorReferenceMode = afSigGenDll_32Wrapper.afSigGenDll_lormReferenceMode_t.afSigGenDll_lormExternalDaisy;
                    txtInstrumentStatus.AppendText("Generator 10 MHz Reference Mode set to External Daisy Chain" + Environment.NewLine);
                    break;
                case 2:
                    generatorReferenceMode = afSigGenDll_32Wrapper.afSigGenDll_lormReferenceMode_t.afSigGenDll_lormExternalTerminated;
                    txtInstrumentStatus.AppendText("Generator 10 MHz Reference Mode set to External Terminated" + Environment.NewLine);
                    break;
                default:
                    generatorReferenceMode = afSigGenDll_32Wrapper.afSigGenDll_lormReferenceMode_t.afSigGenDll_lormInternal;
                    txtInstrumentStatus.AppendText("Generator 10 MHz Reference Mode set to Internal OCXO" + Environment.NewLine);
                    break;
            }
        }

        /// <summary>
        /// The button's own DialogResult (OK in the designer) is applied before Click handlers run,
        /// so this assignment leaves the form with Cancel; under ShowDialog that closes the dialog.
        /// </summary>
        private void btnInstrumentSetupDone_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Yes copies the current selections into the settings object without saving the file. No
        /// selects the stored values, which runs the selection handlers of the combos that change,
        /// and they save through their own code. Cancel changes no selection.
        /// </summary>
        private void btnSetDefaults_Click(object sender, EventArgs e)
        {
            DialogResult yesNo = MessageBox.Show("Yes --> to set current modules to defaults \nNo  ---> to set current modules from defaults ", "Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (yesNo == DialogResult.Yes)
            {
                Misc.Load_Settings.DigitizerResource = cboDigitizerResources.SelectedItem.ToString();
                Misc.Load_Settings.DigitizerLOResource = cboDigitizerLOResources.SelectedItem.ToString();
                Misc.Load_Settings.GeneratorResource = cboGeneratorResources.SelectedItem.ToString();
                Misc.Load_Settings.GeneratorLOResource = cboGeneratorLOResources.SelectedItem.ToString();
                Misc.Load_Settings.DigitizerReferenceMode = cboDigitizerReferenceMode.SelectedItem.ToString();
                Misc.Load_Settings.GeneratorReferenceMode = cboGeneratorReferenceMode.SelectedItem.ToString();
                Misc.Load_Settings.ArbResource = cboArbResources.SelectedItem.ToString();
                Misc.Load_Settings.CmbResource = cboCmbResources.SelectedItem.ToString();
            }
            else if (yesNo == DialogResult.No)
            {
                cboDigitizerResources.SelectedItem = Misc.Load_Settings.DigitizerResource;
                cboDigitizerLOResources.SelectedItem = Misc.Load_Settings.DigitizerLOResource;
                cboDigitizerReferenceMode.SelectedItem = Misc.Load_Settings.DigitizerReferenceMode;
                cboGeneratorResources.SelectedItem = Misc.Load_Settings.GeneratorResource;
                cboGeneratorLOResources.SelectedItem = Misc.Load_Settings.GeneratorLOResource;
                cboGeneratorReferenceMode.SelectedItem = Misc.Load_Settings.GeneratorReferenceMode;
                cboArbResources.SelectedItem = Misc.Load_Settings.ArbResource;
                cboCmbResources.SelectedItem = Misc.Load_Settings.CmbResource;
            }
            txtInstrumentStatus.AppendText("Instrument Resources Set to Defaults" + Environment.NewLine);
        }

        /// <summary>
        /// Stops the poller, closes all four instrument objects whether or not they were booted,
        /// unlocks the selectors and reports NotBooted. BootInstrument also calls it with null
        /// arguments to clean up after a failed boot, so it must not depend on sender or e.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The poller checks the flag at the top of each pass, and the flag stays true until
            // BootInstrument clears it for the next boot.
            if (refThread != null && refThread.IsAlive)
            {
                abortRefThread = true;
            }
            // A 300 ms pause before the instruments are closed, during which the poller can finish
            // its current calls.
            Thread.Sleep(300);

            if (digitizerObj != null)
            {
                digitizerObj.CloseInstrument();
            }

            if (afRfDigitizerObj != null)
            {
                afRfDigitizerObj.CloseAssembly();
            }

            if (SigGenObj != null)
            {
                SigGenObj.CloseInstrument();
            }

            if (SigSourceObj != null)
            {
                SigSourceObj.CloseAssembly();
            }
            // Left empty here, not "None" as at start.
            ActiveInstruments = "";
            cboDigitizerResources.Enabled = true;
            cboDigitizerLOResources.Enabled = true;
            cboDigitizerReferenceMode.Enabled = true;
            cboGeneratorResources.Enabled = true;
            cboGeneratorLOResources.Enabled = true;
            cboGeneratorReferenceMode.Enabled = true;
            cboArbResources.Enabled = true;
            cboCmbResources.Enabled = true;
            btnSetDefaults.Enabled = true;
            btnBootInstrument.BackColor = System.Drawing.SystemColors.Control;
            btnBootInstrument.Text = "Boot Instrument";
            btnBootInstrument.FlatStyle = FlatStyle.Standard;
            btnBootInstrument.Enabled = true;
            txtInstrumentStatus.Text = "Instrument Reset Successfully" + Environment.NewLine;
            isInstrumentBooted = false;
            updateStatus("Instrument Reset",0);
            // Fires bootResultChanged again.
            BootResult = ConfigHardware.BootResult_t.NotBooted;
               btnReset.Enabled = false;
        }
   }
}
