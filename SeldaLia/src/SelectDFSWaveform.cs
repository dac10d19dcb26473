/*
 * Lets the user pick a DFS radar test standard, a radar type within it and a waveform, then passes
 * the choice to MainForm and Misc.Load_Settings. Changing the standard refills the type list and
 * shows the four version buttons only for index 2. Changing the type clears the file box, picks
 * ARB or PXS mode and recomputes WaveFormPath. The browse button opens a file dialog for an .aiq
 * file or, in PXS mode, a folder dialog that takes its first .pxs file. OK sets
 * MainForm.radarType, FileLocation and FolderLocation, and stores the indexes, texts and file in
 * the settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace SeldaLia
{
    public partial class SelectDFSWaveform : Form
    {
        /// <summary>
        /// Set only by the OK handler, to the text of the file box.
        /// </summary>
        public string FileLocation { get; set; }
        /// <summary>
        /// Set only by the OK handler through Path.GetDirectoryName on FileLocation. In PXS mode
        /// this is the folder picked in the dialog.
        /// </summary>
        public string FolderLocation { get; set; }

        /// <summary>
        /// True only after the OK handler runs. Load, Cancel and a cancelled browse dialog reset it
        /// to false, so a caller reading it after the form closes sees whether OK ran last.
        /// </summary>
        public bool okClicked;
        /// <summary>
        /// Mirror the four version radio buttons, and the CheckedChanged handler keeps exactly one
        /// of them true. V151 starts true to match the button that starts checked.
        /// </summary>
        public bool is_V151_Checked = true;
        public bool is_V161_Checked;
        public bool is_V171_Checked;
        public bool is_V181_Checked;

        /// <summary>
        /// Start folder for the browse dialogs. getWaveformPath() falls back to this same c:\ root
        /// whenever the computed folder does not exist.
        /// </summary>
        private string waveFormPath = "c:\\";

        /// <summary>
        /// Builds the waveform folder under BazWorkingDirectory and returns it instead of storing
        /// it. Only the FCC branch uses the type argument, which must equal "FCC Type N" exactly;
        /// otherwise the result stays "FCC". The ETSI and Japan branches read cboDFSType.Text and
        /// the version buttons. Returns "" when the working directory is missing, and makes no
        /// existence check or separator change on the result. Example: working dir D:\w, standard
        /// "FCC 06-96" and type "FCC Type 5" give D:\w\FCC\Type 5.
        /// </summary>
        public string getWaveformPath(string standard, string type)
        {
            string path = "";
            string workingDir = Misc.Load_Settings.BazWorkingDirectory;
            if (Directory.Exists(workingDir))
            {
               // std:   FCC 06-96
              //  type: FCC Type 1 - 4

                if(standard.IndexOf("FCC") != -1)
                {
                // The bare folder name is set first. The matching case then wraps it as
                // workingDir\name\Type N.
                path = "FCC";
                switch (type)
                {
                    case "FCC Type 1":
                        path = workingDir + "\\" + path + "\\Type 1";
                        break;
                    case "FCC Type 2":
                        path = workingDir + "\\" + path + "\\Type 2";
                        break;
                    case "FCC Type 3":
                        path = workingDir + "\\" + path + "\\Type 3";
                        break;
                    case "FCC Type 4":
                        path = workingDir + "\\" + path + "\\Type 4";
                        break;
                    case "FCC Type 5":
                        path = workingDir + "\\" + path + "\\Type 5";
                        break;
                    case "FCC Type 6":
                        path = workingDir + "\\" + path + "\\Type 6";
                        break;
                    case "FCC Type 7":
                        path = workingDir + "\\" + path + "\\Type 7";
                        break;
                }
                } // end if



                // Substring match, so any standard text containing "ETSI 301" takes this branch.
                // The version folder comes from whichever radio button is checked.
                if(standard.IndexOf("ETSI 301") != -1)
                {

                    if (radioButtonV151.Checked)
                    {
                        path = "EN 301 v151"; //(V1.5.1)

                    }
                    else if (radioButtonV161.Checked)
                    {
                        path = "EN 301 v161"; //(V1.6.1)

                    }
                    else if (radioButtonV171.Checked)
                    {

                        path = "EN 301 v171"; //(V1.7.1)

                    }
                    else if (radioButtonV181.Checked)
                    {
                        path = "EN 301 v181"; //(V1.8.1)
                    }
                   
                    switch (cboDFSType.Text)
                    {
                        case "ETSI Type 1":
                            path = workingDir + "\\" + path + "\\Type 1";
                            break;
                        case "ETSI Type 2":
                            path = workingDir + "\\" + path + "\\Type 2";
                            break;
                        case "ETSI Type 3":
                            path = workingDir + "\\" + path + "\\Type 3";
                            break;
                        case "ETSI Type 4":
                            path = workingDir + "\\" + path + "\\Type 4";
                            break;
                        case "ETSI Type 5":
                            path = workingDir + "\\" + path + "\\Type 5";
                            break;
                        case "ETSI Type 6":
                            path = workingDir + "\\" + path + "\\Type 6";
                            break;
                        case "Reference":
                            path = workingDir + "\\" + path + "\\Reference";
                            break;
                    }
                } // end if   



                // The two hopper entries map to folders whose names differ from their list text.
                if (standard.IndexOf("ETSI 302") != -1)
                {
                    path = "EN 302";

                    switch (cboDFSType.Text)
                    {
                        case "ETSI Type 1":
                            path = workingDir + "\\" + path + "\\Type 1";
                            break;
                        case "ETSI Type 2":
                            path = workingDir + "\\" + path + "\\Type 2";
                            break;
                        case "ETSI Type 3":
                            path = workingDir + "\\" + path + "\\Type 3";
                            break;
                        case "ETSI Type 4":
                            path = workingDir + "\\" + path + "\\Type 4";
                            break;
                        case "ETSI Type 5":
                            path = workingDir + "\\" + path + "\\Type 5";
                            break;
                        case "ETSI Type 6":
                            path = workingDir + "\\" + path + "\\Type 6";
                            break;
                        case "ETSI Hopper 1":
                            path = workingDir + "\\" + path + "\\Pseudo Hopper";
                            break;
                        case "ETSI Hopper 2":
                            path = workingDir + "\\" + path + "\\Pseudo Hop Chirp";
                            break;
                    }
                    
                } // end if




                // Japan entries "Fixed N" map to folder "Type N".
                if (standard.IndexOf("Japan W53") != -1)
                {
                    path = "Japan W53";

                    switch (cboDFSType.Text)
                    {
                        case "Fixed 1":
                            path = workingDir + "\\" + path + "\\Type 1";
                            break;
                        case "Fixed 2":
                            path = workingDir + "\\" + path + "\\Type 2";
                            break;
                    }
                } // end if



                // "Fixed N" and "Variable N" map to "Type N", while Hopper and Chirp map to
                // W56-prefixed folders.
                if (standard.IndexOf("Japan W56") != -1)
                {
                    path = "Japan W56";

                    switch (cboDFSType.Text)
                    {
                        case "Fixed 1":
                            path = workingDir + "\\" + path + "\\Type 1";
                            break;
                        case "Fixed 2":
                            path = workingDir + "\\" + path + "\\Type 2";
                            break;
                        case "Fixed 3":
                            path = workingDir + "\\" + path + "\\Type 3";
                            break;
                        case "Variable 4":
                            path = workingDir + "\\" + path + "\\Type 4";
                            break;
                        case "Variable 5":
                            path = workingDir + "\\" + path + "\\Type 5";
                            break;
                        case "Variable 6":
                            path = workingDir + "\\" + path + "\\Type 6";
                            break;
                        case "Hopper":
                            path = workingDir + "\\" + path + "\\W56 Hopper";
                            break;
                        case "Chirp":
                            path = workingDir + "\\" + path + "\\W56 Chirp";
                            break;
                    }
                } // end if


            } // end if dir exists

            
            // *********************************************************************
            return path;
        }

        /// <summary>
        /// Computes the folder for the current standard, type and version under
        /// DefaultArbFileDirectory and stores it in WaveFormPath. Load, the type and version
        /// handlers and the browse button each call it. Example: root D:\arb, "ETSI 301 893", v161
        /// checked and "ETSI Type 3" give D:\arb\EN 301 v161\Type 3. If the root is missing, path
        /// stays "" and WaveFormPath becomes c:\. If the type matches no case, path is only a bare
        /// name such as "EN 302", and the final existence check resolves it against the current
        /// directory.
        /// </summary>
        private void getWaveformPath()
        {
            string path = "";
            string workingDir = Misc.Load_Settings.DefaultArbFileDirectory;
            if (Directory.Exists(workingDir))
            {
                // The folder name differs from the list text: "FCC 06-96" lives in "FCC 0696".
                if (cboDFSStandard.Text.IndexOf("FCC 06-96") != -1)
                {


                    path = "FCC 0696";
                    // Both styles of case, appending then prefixing or joining all at once,
                    // produce the same root\folder\Type N string.
                    switch (cboDFSType.Text)
                    {
                        case "FCC Type 1":
                            path += "\\Type 1";
                            path = workingDir + "\\" + path;
                            break;
                        case "FCC Type 2":
                            path += "\\Type 2";
                            path = workingDir + "\\" + path;
                            break;
                        case "FCC Type 3":
                            path += "\\Type 3";
                            path = workingDir + "\\" + path;
                            break;
                        case "FCC Type 4":
                            path += "\\Type 4";
                            path = workingDir + "\\" + path;
                            break;

                        case "FCC Type 5":
                            path = workingDir + "\\" + path + "\\Type 5";
                            break;
                        case "FCC Type 6":
                            path = workingDir + "\\" + path + "\\Type 6";
                            break;
                        case "FCC Type 7":
                            path += "\\Type 7";
                            path = workingDir + "\\" + path;
                            break;
                    }
                }



                // This standard's type list adds Type 0 and stops at Type 6, matching items2 in
                // the standard handler.
                if (cboDFSStandard.Text.IndexOf("FCC 905462 D02 v01") != -1)
                {
                    path = "FCC 905462 D02 v01";

                    switch (cboDFSType.Text)
                    {
                        case "FCC Type 0":
                            path += "\\Type 0";
                            path = workingDir + "\\" + path;
                            break;
                        case "FCC Type 1":
                            path += "\\Type 1";
                            path = workingDir + "\\" + path;
                            break;
                        case "FCC Type 2":
                            path += "\\Type 2";
                            path = workingDir + "\\" + path;
                            break;
                        case "FCC Type 3":
                            path += "\\Type 3";
                            path = workingDir + "\\" + path;
                            break;
                        case "FCC Type 4":
                            path += "\\Type 4";
                            path = workingDir + "\\" + path;
                            break;

                        case "FCC Type 5":
                            path = workingDir + "\\" + path + "\\Type 5";
                            break;
                        case "FCC Type 6":
                            path = workingDir + "\\" + path + "\\Type 6";
                            break;
                    } // end switch
                } // end if


                // The version folder name comes from the checked radio button and is then extended
                // by the type switch below.
                if (cboDFSStandard.Text.IndexOf("ETSI 301") != -1)
                {



                    if (radioButtonV151.Checked)
                    {
                        path = "EN 301 v151"; //(V1.5.1)

                    }
                    else if (radioButtonV161.Checked)
                    {
                        path = "EN 301 v161"; //(V1.6.1)

                    }
                    else if (radioButtonV171.Checked)
                    {

                        path = "EN 301 v171"; //(V1.7.1)

                    }
                    else if (radioButtonV181.Checked)
                    {
                        path = "EN 301 v181"; //(V1.8.1)
                    }

                    switch (cboDFSType.Text)
                    {
                        case "ETSI Type 1":
                            path += "\\Type 1";
                            path = workingDir + "\\" + path;
                            break;
                        case "ETSI Type 2":
                            path += "\\Type 2";
                            path = workingDir + "\\" + path;
                            break;
                        case "ETSI Type 3":
                            path += "\\Type 3";
                            path = workingDir + "\\" + path;
                            break;
                        case "ETSI Type 4":
                            path += "\\Type 4";
                            path = workingDir + "\\" + path;
                            break;
                        case "ETSI Type 5":
                            path += "\\Type 5";
                            path = workingDir + "\\" + path;
                            break;
                        case "ETSI Type 6":
                            path += "\\Type 6";
                            path = workingDir + "\\" + path;
                            break;
                        case "Reference":
                            path += "\\Reference";
                            path = workingDir + "\\" + path;
                            break;
                    }
                }

                // The hopper entries map to "Pseudo Hopper" and "Pseudo Hop Chirp" rather than to
                // Type N folders.
                if (cboDFSStandard.Text.IndexOf("ETSI 302") != -1)
                {
                    path = "EN 302";

                    switch (cboDFSType.Text)
                    {
                        case "ETSI Type 1":
                            path += "\\Type 1";
                            path = workingDir + "\\" + path;
                            break;
                        case "ETSI Type 2":
                            path += "\\Type 2";
                            path = workingDir + "\\" + path;
                            break;
                        case "ETSI Type 3":
                            path += "\\Type 3";
                            path = workingDir + "\\" + path;
                            break;
                        case "ETSI Type 4":
                            path += "\\Type 4";
                            path = workingDir + "\\" + path;
                            break;
                        case "ETSI Type 5":
                            path += "\\Type 5";
                            path = workingDir + "\\" + path;
                            break;
                        case "ETSI Type 6":
                            path += "\\Type 6";
                            path = workingDir + "\\" + path;
                            break;
                        case "ETSI Hopper 1":
                            path += "\\Pseudo Hopper";
                            path = workingDir + "\\" + path;
                            break;
                        case "ETSI Hopper 2":
                            path += "\\Pseudo Hop Chirp";
                            path = workingDir + "\\" + path;
                            break;
                    } // end switch 
                } // end if

                if (cboDFSStandard.Text.IndexOf("Japan W53") != -1)
                {
                    path = "Japan W53";

                    switch (cboDFSType.Text)
                    {
                        case "Fixed 1":
                            path += "\\Type 1";
                            path = workingDir + "\\" + path;
                            break;
                        case "Fixed 2":
                            path += "\\Type 2";
                            path = workingDir + "\\" + path;
                            break;
                    }
                } // end if



                // Both W56-prefixed folders sit beside the Type N folders under "Japan W56".
                if (cboDFSStandard.Text.IndexOf("Japan W56") != -1)
                {
                    path = "Japan W56";

                    switch (cboDFSType.Text)
                    {
                        case "Fixed 1":
                            path += "\\Type 1";
                            path = workingDir + "\\" + path;
                            break;
                        case "Fixed 2":
                            path += "\\Type 2";
                            path = workingDir + "\\" + path;
                            break;
                        case "Fixed 3":
                            path += "\\Type 3";
                            path = workingDir + "\\" + path;
                            break;
                        case "Variable 4":
                            path += "\\Type 4";
                            path = workingDir + "\\" + path;
                            break;
                        case "Variable 5":
                            path += "\\Type 5";
                            path = workingDir + "\\" + path;
                            break;
                        case "Variable 6":
                            path += "\\Type 6";
                            path = workingDir + "\\" + path;
                            break;
                        case "Hopper":
                            path = workingDir + "\\" + path + "\\W56 Hopper";
                            break;
                        case "Chirp":
                            path = workingDir + "\\" + path + "\\W56 Chirp";
                            break;
                    }
                } // end if


            } // end if dir exists


            // Turns the backslashes used above into the platform separator. On Windows this
            // changes nothing.
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            // Only an existing folder is kept, so the dialogs start either in it or in c:\.
            if (Directory.Exists(path))
                WaveFormPath = path;
            else
                WaveFormPath = "c:\\";
            // *********************************************************************
        }

        /// <summary>
        /// Picks one immediate subfolder of FolderPath at random and returns its full path. Returns
        /// null when FolderPath is missing, and the text "File does not exist!" when it has no
        /// subfolders, so a caller has to tell these results apart from a real path.
        /// </summary>
        private static string getRandomFolder(string FolderPath)
        {
            if (!Directory.Exists(FolderPath))
                return null;

            DirectoryInfo rootDir = new DirectoryInfo(FolderPath);
            DirectoryInfo[] folders;

            folders = rootDir.GetDirectories();

            if (folders.Length == 0)
                return "File does not exist!";

            // A new Random is made on each call. Next(n) returns 0 to n-1, always a valid index;
            // with 3 subfolders the index is 0, 1 or 2.
            Random rand = new Random();

            int index = rand.Next(folders.Length);
            DirectoryInfo chosenFolders = folders[index];

            return chosenFolders.FullName;
        }

        /// <summary>
        /// Only builds the controls. Restoring the saved choices happens in the Load handler.
        /// </summary>
        public SelectDFSWaveform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the last standard, type and file, and the order matters. Setting the standard
        /// index fires its handler, which refills the type list, writes "..." into the file box and
        /// selects type 0. Only after that can the saved type index apply. The saved file must be
        /// written last, or the handlers would overwrite it.
        /// </summary>
        private void SelectDFSWaveform_Load(object sender, EventArgs e)
        {
            // make the current index 
            // equal to the default or last known index
            cboDFSStandard.SelectedIndex = Misc.Load_Settings.CW_DFSStandardIndex;

            // The saved index must be less than the item count of the list just loaded, or the
            // setter throws. If it equals the current index, no change event fires, so the path is
            // recomputed explicitly next.
            cboDFSType.SelectedIndex = Misc.Load_Settings.CW_DFSTypeIndex;

            getWaveformPath();

            // Setting the text fires TextChanged, which enables OK unless the saved value is blank
            // or "...".
            txtSelectedFile.Text = Misc.Load_Settings.CW_SelectedARBFile;

            // Reset on every load so a value from an earlier showing does not carry over.
            okClicked = false;
        }

        /// <summary>
        /// The standard handler assigns one member per combo index, 0 to 5, in this order.
        /// </summary>
        public enum dfsStandard
        {
            FCC06_96,   // FCC 06-96
            FCC905462_W02_v01, // FCC 905462 D02 v01
            ETSI301_893,//EN 301 893
            ETSI302_502, //ETSI_302_502
            JapanW53,       // Japan W53
            JapanW56        // Japan W56

        }

        /// <summary>
        /// Set only by the standard combo handler.
        /// </summary>
        public dfsStandard selectedDFSStandard { get; set; }

        /// <summary>
        /// The type handler sets the type text and type index. The OK handler copies both combo
        /// indexes before saving them.
        /// </summary>
        private string dfsType;
        private int cboDFSStandardIndex;
        private int cboDFSTypeIndex;

        /// <summary>
        /// Written by getWaveformPath() and read as the start folder of both browse dialogs.
        /// </summary>
        public string WaveFormPath
        {
            get { return waveFormPath; }
            set
            {
                waveFormPath = value;
            }
        }
        /// <summary>
        /// ARB means one .aiq file is chosen. PXS means a folder is chosen and its first .pxs file
        /// is used. The type handler sets the mode.
        /// </summary>
        public enum dfsFileType
        {
            ARB, PXS
        }
        
        public dfsFileType DFSFileType { get; set; }

        public string DfsType
        {
            get { return dfsType; }
            set { dfsType = value; }
        }

        public int CboDFSStandardIndex
        {
            get { return cboDFSStandardIndex; }
            set { cboDFSStandardIndex = value;  }
        }

        public int CboDFSTypeIndex
        {
            get { return cboDFSTypeIndex; }
            set { cboDFSTypeIndex = value; }
        }

        /// <summary>
        /// Refills the type list for the chosen standard index, shows the version buttons only for
        /// index 2, and stores the index in the settings. Selecting type 0 at the end fires the
        /// type handler, which recomputes the folder and file mode, so the list must be filled
        /// first.
        /// </summary>
        private void cboDFSStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One list per standard index: items1 serves index 0, on through items6 for index 5.
            string[] items1 = new string[]
            {
            "FCC Type 1","FCC Type 2","FCC Type 3","FCC Type 4","FCC Type 5",
            "FCC Type 6","FCC Type 7"
            };
            string[] items2 = new string[]
            {
            "FCC Type 0","FCC Type 1","FCC Type 2","FCC Type 3","FCC Type 4","FCC Type 5",
            "FCC Type 6"
            };
            string[] items3 = new string[]
            {
            "ETSI Type 1","ETSI Type 2","ETSI Type 3","ETSI Type 4",
            "ETSI Type 5","ETSI Type 6","Reference"
            };
            string[] items4 = new string[]
            {
            "ETSI Type 1","ETSI Type 2","ETSI Type 3","ETSI Type 4","ETSI Type 5",
            "ETSI Type 6","ETSI Hopper 1", "ETSI Hopper 2"
            };
            string[] items5 = new string[]
            {
            "Fixed 1","Fixed 2"
            };
            string[] items6 = new string[]
            {
            "Fixed 1","Fixed 2","Fixed 3","Variable 4","Variable 5","Variable 6","Chirp", "Hopper"
            };

            // clear the selected file
            txtSelectedFile.Text = "...";

            // The old entries and their selection are dropped before the new list is added. The
            // "..." written just before disables OK through TextChanged.
            cboDFSType.Items.Clear();
            
            switch (cboDFSStandard.SelectedIndex)
            {
                case 0: // FCC
                     cboDFSType.Items.AddRange(items1);

                    cboDFSStandardIndex = 0;

                     selectedDFSStandard = dfsStandard.FCC06_96;

                     // ETSI Only
                     radioButtonV151.Visible = false;
                     radioButtonV161.Visible = false;
                     radioButtonV171.Visible = false;
                     radioButtonV181.Visible = false;

                     // ************************************************
                     // save the setting
                     Misc.Load_Settings.CW_DFSStandardIndex = 0;
                     // ************************************************    
                    break;
                case 1: // FCC
                     cboDFSType.Items.AddRange(items2);

                    cboDFSStandardIndex = 0;

                     selectedDFSStandard = dfsStandard.FCC905462_W02_v01;

                     // ETSI Only
                     radioButtonV151.Visible = false;
                     radioButtonV161.Visible = false;
                     radioButtonV171.Visible = false;
                     radioButtonV181.Visible = false;


                     // ************************************************
                     // save the setting
                     Misc.Load_Settings.CW_DFSStandardIndex = 1;
                     // ************************************************

                    break;
                case 2:
                     // Index 2 is the only case that shows the version buttons, whose choice picks
                     // the EN 301 version folder.
                     cboDFSType.Items.AddRange(items3);

                    cboDFSStandardIndex = 0;

                     selectedDFSStandard = dfsStandard.ETSI301_893;

                     // ETSI Only
                     radioButtonV151.Visible = true;
                     radioButtonV161.Visible = true;
                     radioButtonV171.Visible = true;
                     radioButtonV181.Visible = true;

                     // ************************************************
                     // save the setting
                     Misc.Load_Settings.CW_DFSStandardIndex = 2;
                     // ************************************************

                    break;
                case 3:
                     cboDFSType.Items.AddRange(items4);

                    cboDFSStandardIndex = 0;


                     selectedDFSStandard = dfsStandard.ETSI302_502;

                     // ETSI Only
                     radioButtonV151.Visible = false;
                     radioButtonV161.Visible = false;
                     radioButtonV171.Visible = false;
                     radioButtonV181.Visible = false;

                     // ************************************************
                     // save the setting
                     Misc.Load_Settings.CW_DFSStandardIndex = 3;
                     // ************************************************

                    break;
                case 4:
                     cboDFSType.Items.AddRange(items5);

                    cboDFSStandardIndex = 0;


                     selectedDFSStandard = dfsStandard.JapanW53;

                     // ETSI Only
                     radioButtonV151.Visible = false;
                     radioButtonV161.Visible = false;
                     radioButtonV171.Visible = false;
                     radioButtonV181.Visible = false;

                     // ************************************************
                     // save the setting
                     Misc.Load_Settings.CW_DFSStandardIndex = 4;

                     // ************************************************

                    break;
                case 5:
                     cboDFSType.Items.AddRange(items6);

                    cboDFSStandardIndex = 0;


                     selectedDFSStandard = dfsStandard.JapanW56;

                     // ETSI Only
                     radioButtonV151.Visible = false;
                     radioButtonV161.Visible = false;
                     radioButtonV171.Visible = false;
                     radioButtonV181.Visible = false;

                     // ************************************************
                     // save the setting
                     Misc.Load_Settings.CW_DFSStandardIndex = 5;

                     // ************************************************

                    break;
                // Any other index adds no items and leaves the type list empty.
                default:
                    break;
            }

            // ************************************************
            // Lets save the file here!

            Misc.Load_Settings.SaveSettingsFile();
            // ************************************************

            cboDFSType.SelectedIndex = 0;
        }
        
        /// <summary>
        /// OK is enabled unless the box is blank or holds "...", the marker the combo handlers
        /// write to clear a choice. Runs on every text change, including changes made by code.
        /// </summary>
        private void txtSelectedFile_TextChanged(object sender, EventArgs e)
        {
            if (txtSelectedFile.Text.Trim().Length == 0 || txtSelectedFile.Text == "...")
            {
                btnOK.Enabled = false;              
            }
            else
            {
                btnOK.Enabled = true;
            }
        }

        /// <summary>
        /// Shared by all four version buttons. It reads which button is checked rather than using
        /// sender, so the runs for the button losing the check and the one gaining it end the same
        /// way. Each branch keeps the is_V flags exclusive, recomputes the folder and stores the
        /// version. SaveSettingsFile is called even when no button is checked.
        /// </summary>
        private void radioButtonV151v161v171v181_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonV151.Checked)
            {
                is_V151_Checked = true;
                is_V161_Checked = false;
                is_V171_Checked = false;
                is_V181_Checked = false;

                getWaveformPath();

                Misc.Load_Settings.CW_ETSIVersion = Misc.Load_Settings.ETSIVersions.v151;
            }
            else if (radioButtonV161.Checked)
            {
                is_V161_Checked = true;
                is_V151_Checked = false;
                is_V171_Checked = false;
                is_V181_Checked = false;

                getWaveformPath();

                Misc.Load_Settings.CW_ETSIVersion = Misc.Load_Settings.ETSIVersions.v161;
            }
            else if (radioButtonV171.Checked)
            {
                is_V171_Checked = true;
                is_V161_Checked = false;
                is_V151_Checked = false;
                is_V181_Checked = false;

                getWaveformPath();

                Misc.Load_Settings.CW_ETSIVersion = Misc.Load_Settings.ETSIVersions.v171;
            }
            else if (radioButtonV181.Checked)
            {
                is_V181_Checked = true;
                is_V151_Checked = false;
                is_V161_Checked = false;
                is_V171_Checked = false;

                getWaveformPath();

                Misc.Load_Settings.CW_ETSIVersion = Misc.Load_Settings.ETSIVersions.v181;
            }
            // ************************
            Misc.Load_Settings.SaveSettingsFile();
            // ************************
           
        }

        /// <summary>
        /// Writes "..." first, which disables OK through TextChanged. FCC Type 5, FCC Type 6, Chirp
        /// and Hopper switch to folder selection (PXS). Every other type, including ETSI Hopper 1
        /// and 2, uses one .aiq file (ARB). The browse handler tests the same four texts, so the
        /// two lists must change together.
        /// </summary>
        private void cboDFSType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // clear the selected file
            txtSelectedFile.Text = "...";

            if (cboDFSType.Text == "FCC Type 5" || cboDFSType.Text == "FCC Type 6" || 
                cboDFSType.Text == "Chirp" || cboDFSType.Text == "Hopper")
            {
                lblSelectedDirectoryFile.Text = "Selected Waveform";
                btnSelectDirectoryFile.Text = "Select Waveform Directory";
                DFSFileType = dfsFileType.PXS;
            }
            else
            {
                DFSFileType = dfsFileType.ARB;
                lblSelectedDirectoryFile.Text = "Selected Waveform";
                btnSelectDirectoryFile.Text = "Select Waveform From File";
            }

            // The index and text are kept in properties. The folder is recomputed last because it
            // reads the combo text.
            CboDFSTypeIndex = cboDFSType.SelectedIndex;
            DfsType = cboDFSType.Text;
            getWaveformPath();
        }

        /// <summary>
        /// Recomputes the folder first, so either dialog opens where the current standard, type and
        /// version point, or at c:\.
        /// </summary>
        private void btnSelectDirectoryFile_Click(object sender, EventArgs e)
        {
            getWaveformPath();

            if (cboDFSType.Text == "FCC Type 5" || cboDFSType.Text == "FCC Type 6" ||
                cboDFSType.Text == "Chirp" || cboDFSType.Text == "Hopper")
            {
                // A local dialog that hides the form's field of the same name. Its SelectedPath
                // starts at the computed folder.
                FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                folderBrowserDialog1.SelectedPath = WaveFormPath;
                folderBrowserDialog1.Description = "Select Waveform Directory";

                if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Only the top folder is searched. filePath[0] is the first entry GetFiles
                    // returns, and GetFiles does not guarantee any order.
                    string[] filePath = System.IO.Directory.GetFiles(folderBrowserDialog1.SelectedPath, "*.pxs");

                    if (filePath.Length == 0)
                    {
                        // Setting this text fires TextChanged, which enables OK because the text
                        // is neither blank nor "...". The next line must follow it to turn OK off
                        // again.
                        txtSelectedFile.Text = "PXS File Not Found...";
                        btnOK.Enabled = false;
                    }
                    else
                    {
                        txtSelectedFile.Text = filePath[0];

                        btnOK.Enabled = true;
                    }
                }
                else
                {
                    // A cancelled dialog leaves the file box as it was.
                    okClicked = false;
                }
            }
            else
            {
                // A local dialog, as in the folder branch.
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.Title = "Select DFS File";
                openFileDialog1.InitialDirectory = WaveFormPath;

                // FilterIndex is 1-based, so 1 selects the .aiq filter. RestoreDirectory puts the
                // process's current directory back after the dialog closes.
                openFileDialog1.Filter = "aiq files (*.aiq)|*.aiq|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtSelectedFile.Text = openFileDialog1.FileName;

                    btnOK.Enabled = true;
                    
                }
                else
                {
                    okClicked = false;
                }

            }
            
        }

        /// <summary>
        /// Runs before the form closes, because the button's DialogResult is OK. okClicked and the
        /// radar type are set before the text check. A blank box therefore still leaves both set,
        /// while the handler shows "No Files Selected" and returns without saving.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            okClicked = true;
            UpdateRadarType();
            MainForm.ignorePlayCaptureFileChange = false;

            if (txtSelectedFile.Text.Trim().Length != 0)
            {
                FileLocation = txtSelectedFile.Text;
                // For C:\w\a.aiq this gives C:\w.
                FolderLocation = System.IO.Path.GetDirectoryName(FileLocation);

                UpdateRadarType();
            }
            else 
            {
                txtSelectedFile.Text = "No Files Selected";
                return;
            }

            // *******************************************************
            // save the selected DFS standard and version

            cboDFSStandardIndex = cboDFSStandard.SelectedIndex;
            // The indexes and texts read here overwrite what the combo handlers stored, and then
            // everything is saved in one call.
            cboDFSTypeIndex = cboDFSType.SelectedIndex;

            Misc.Load_Settings.CW_SelectedARBFile = txtSelectedFile.Text;
            Misc.Load_Settings.CW_DFSStandardIndex = CboDFSStandardIndex;
            Misc.Load_Settings.CW_DFSStandardText = cboDFSStandard.Text;
            Misc.Load_Settings.CW_DFSTypeIndex = CboDFSTypeIndex;
            Misc.Load_Settings.CW_DFSTypeText = cboDFSType.Text;
            // *** 

            Misc.Load_Settings.SaveSettingsFile();
        }

        /// <summary>
        /// Runs the OK logic directly with null arguments, which the handler never reads. It skips
        /// the button's Enabled state and does not set the form's DialogResult, so the form stays
        /// open.
        /// </summary>
        public void performOKBtnClick()
        {
            btnOK_Click(null, null);
        }

        /// <summary>
        /// The button's DialogResult closes the form; this handler only clears okClicked.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            okClicked = false;
        }

        // *******************************************************
        // helper functions


        private static string getRandomFile(string path, FileFormat _format)
        {  
            // Returns the full path of a random file in path whose extension fits _format, or ""
            // on any failure.
            string filePath = "";
            try
            {
                string extensions = "";
                if (_format == FileFormat.aiq)
                    extensions = ".aiq";
                else
                    extensions = ".pxs";

                DirectoryInfo directory = new DirectoryInfo(path);
                // Shuffles by ordering on fresh Guids and takes the first match. First throws when
                // nothing matches, and the catch below turns that, or a missing folder, into "".
                // The filter is a substring test of the lowercased extension against one string,
                // so .AIQ matches .aiq.
                FileInfo file = directory.GetFiles("*.*").Where(f => extensions.Contains(f.Extension.ToLower())).OrderBy(f => Guid.NewGuid()).First();
                filePath = file.FullName;
            }
            catch
            {
                filePath = "";
            }

            return filePath;
        }

        /// <summary>
        /// Chooses the extension getRandomFile filters on. Any value other than aiq means .pxs.
        /// </summary>
        public enum FileFormat
        {
            aiq, pxs
        }

        /// <summary>
        /// Maps the chosen type text to MainForm.radarType. FCC Types 1 to 4 share one value. Any
        /// text containing "ETSI", including both Hopper entries, maps to ETSIType1to6. Everything
        /// not matched (FCC Types 0 and 7, the Japan fixed and variable types) falls to
        /// FCCType1to4, as in MainForm's playback tab.
        /// </summary>
        private void UpdateRadarType()
        {
            // Test order matters. The ETSI hopper texts contain "ETSI", so they are caught before
            // the exact "Hopper" test, which only the Japan W56 entry reaches.
            if (cboDFSType.Text == "FCC Type 1" || cboDFSType.Text == "FCC Type 2" || cboDFSType.Text == "FCC Type 3" || 
                cboDFSType.Text == "FCC Type 4")
                MainForm.radarType = Constants.RadarType.FCCType1to4;
            else if (cboDFSType.Text == "FCC Type 5")
                MainForm.radarType = Constants.RadarType.FCCType5;
            else if (cboDFSType.Text == "FCC Type 6")
                MainForm.radarType = Constants.RadarType.FCCType6;
            else if (cboDFSType.Text == "Chirp")
                MainForm.radarType = Constants.RadarType.JapanW56Chirp;
            else if (cboDFSType.Text.Contains("ETSI"))
                MainForm.radarType = Constants.RadarType.ETSIType1to6;
            else if (cboDFSType.Text == "Hopper")
                MainForm.radarType = Constants.RadarType.JapanW56Hopper;            
            else
                MainForm.radarType = Constants.RadarType.FCCType1to4;
           
        }
    }
}
