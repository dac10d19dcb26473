/*
 * Generates files of radar test signals. GenerateHoppingTable draws 100 distinct hop frequencies
 * and writes a read-only hop list and a .pxs sequence file into a new numbered folder. It then
 * calls GenerateHopperAiqFile, which uses GenerateHopperIqFile for the samples and builds three
 * pulse-train .aiq variants: start markers, no markers and end markers. FccType7PulseGenerator and
 * Fcc905462D02v01Type1PulseGenerator pick 30 PRIs each and call FixedPulseGenerator once per PRI.
 * The radio-button handlers fill shared form fields (RadarType, PulseWidth, PRI, NumberOfPulses,
 * FileDirectory, FileName), which are then displayed and passed on. FileDirectory must hold the
 * new folder before the .aiq step runs, because every output path is built from it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;



namespace WindowsFormsApplication1
{
    public partial class Form1
    {
        //HOPPING TABLE GENERATOR
        private void GenerateHoppingTable()
        {
            // Marks the run as hopping and not chirped for any code that reads these shared flags.
            IsItAHopper = true;
            IsItAChirp = false;

            // Holds the hop frequencies in MHz, one per slot; slot k becomes section k of the
            // sequence file and line k of the hop list.
            int[] HopFreq;
            bool AllInRange;

            int m;
            int HopCount;
            bool PreviouslyUsed;
            int l;

            //The generate loop builds a table of 100 unique hop frequencies
            //and repeats until at least one of them lies outside the 5350-5470MHz gap
            do
            {
                //INITIALITISE VARIABLES
                HopFreq = new int[100];//Where the hop freq's get stored
                // Becomes true once any accepted frequency is at or below 5350 or at or above
                // 5470. While it stays false, the outer do loop throws the whole table away and
                // draws a new one from slot 0.
                AllInRange = false;//Default value for all within range
                //Counter for which hop we are currently generating
                HopCount = 0;

                // Each pass fills one slot. A duplicate draw steps HopCount back by one, so the
                // loop increment lands on the same slot again and it is redrawn.
                for (HopCount = 0; HopCount < 100; HopCount++)
                {
                    //Generate a random no to be the hop freq (Integer)
                    HopFreq[HopCount] = Convert.ToInt32(RandomNumber(5250, 5724));
                    // RandomNumber includes both ends, so the draws cover 5250 to 5724 MHz in 1
                    // MHz steps. That is 475 possible values, which leaves room for 100 distinct
                    // ones.
                    PreviouslyUsed = false;

                    //Check that the hop freq we have generated hasn't previously been used
                    if (HopCount != 0) //If we are not on the first frequency
                    {
                        // Compares the new value against every earlier slot, 0 to HopCount-1. Slot
                        // 0 has nothing to compare with, so it is always accepted.
                        for (m = 0; m <= HopCount-1; m++)
                        {
                            if (HopFreq[m] == HopFreq[HopCount])
                            {
                                PreviouslyUsed = true;
                            }
                        }
                    }
                    if (PreviouslyUsed)
                    {
                        // Example: if slot 12 repeats slot 3, HopCount drops to 11 and the
                        // increment brings it back to 12 for a fresh draw. The repeated value is
                        // then overwritten.
                        HopCount = HopCount - 1;
                    }
                    //ELSE
                    else
                    {
                        //Check whether the frequency lies outside the 5350-5470MHz gap
                        if (((HopFreq[HopCount] <= 5350)) || (HopFreq[HopCount] >= 5470))
                        {
                            // Only values that passed the duplicate check reach this test, so a
                            // rejected draw never sets the flag.
                            AllInRange = true;
                        }
                    }
                }
            }while(!(AllInRange == true)); //This signifies the end of the Do... Loop and it's condition

            //Take each generated frequency and use it with the package file routine to
            //create the relevant .iq and .mkr files
            l=0;//The loop controller
            // If WorkingDirectory exists, the loop below runs at least once and moves on to
            // numbered subfolders until it finds one that is missing. If WorkingDirectory does not
            // exist, the loop is skipped and FileDirectory keeps whatever value it already had.
            string CheckedDirectory = WorkingDirectory;

            //Find a directory name that doesn't already exist in the working directory
            while (Directory.Exists(CheckedDirectory.Replace('\\', Path.DirectorySeparatorChar)))//If folder exists,
            {

                // The checked option chooses the folder family and l supplies a three-digit
                // suffix. Example: if _000 and _001 exist, the checks of the base folder, _000 and
                // _001 all succeed. The loop stops after building _002, and that folder is the one
                // created below.
                if (btnJapanW56TypeHopping.Checked == true)
                {
                    FileDirectory = "\\Japan W56\\W56 Hopper\\W56 Hopper_" + l.ToString("000") + "\\";
                }
                else if (btnFccType6.Checked == true)
                {
                    FileDirectory = "\\FCC 0696\\Type 6\\FCC Type 6_" + l.ToString("000") + "\\";
                }
                else if (radioButton_KoreaType4.Checked == true)
                {
                    FileDirectory = "\\Other\\Type 4\\Other Type 4_" + l.ToString("000") + "\\";
                }
                else if (btnFcc905462_Type6.Checked == true)
                {
                    FileDirectory = "\\FCC 905462 D02 v01\\Type 6\\FCC type 6_" + l.ToString("000") + "\\";
                }
                // Backslashes are swapped for the platform separator in the Exists and
                // CreateDirectory calls, so the same strings still work where the separator
                // differs.
                CheckedDirectory = WorkingDirectory + FileDirectory;//then, keep incrementing the file number.

                // Advances the suffix after each name is tried, so the next pass tests the
                // following number.
                l = l + 1;
            }
            //Create New directory.
            Directory.CreateDirectory((WorkingDirectory + FileDirectory).Replace('\\', Path.DirectorySeparatorChar));//make the directory with increment in it.

            // Both outputs go inside the folder just created: a readable hop list and the .pxs
            // sequence file that is assembled from template parts.
            HopListFileName = WorkingDirectory + FileDirectory + @"\Hop List.txt";
            HopListPxs = WorkingDirectory + FileDirectory + @"\Hop Sequence.pxs";
            // Both writers stay open through the template copies and the 100-section loop, and are
            // closed together near the end.
            TextWriter HopList = new StreamWriter(HopListFileName);
            TextWriter tw = new StreamWriter(HopListPxs);

            //Write to txt file and Print to Read only pxs file
            HopList.WriteLine("Generated: " + System.DateTime.Now);
            HopList.WriteLine("This file contains a list of 100 hop frequencies, randomly selected from 5250-5724MHz in 1MHz steps");
            HopList.WriteLine("Copyright Fenmenia Limited, 2013");
            HopList.WriteLine(" ");


            // The sequence file is stitched together from three fixed template files in the
            // program's resource folder: PART1, PART3 and PART5. Each is copied line by line
            // without change, and the generated sections are written between them.
            string Path2 = Misc.Load_Settings.ProgramFiles_Location + "Resources\\RadarGenerator\\Baz_PXS_for_DFS_SigGen - PART1.txt";
            ReadText = File.ReadAllLines(Path2);
            foreach (string line in ReadText)
            {
                tw.WriteLine(line);
            }

            // Writes one section per hop. Hop 0 names the start-marker waveform, hop 99 the
            // end-marker waveform, and every other hop the marker-free one. So only the first and
            // last sections refer to files that carry markers.
            for (int k = 0; k <= 99; k++)
            {
                // The switch chooses the file variant by hop position and the inner if chain
                // chooses it by the checked standard. The FCC 06-96 and FCC 905462 Type 6 options
                // name identical files.
                switch (k)
                {
                    case 0:
                        if (btnJapanW56TypeHopping.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps Start of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps Start of Waveform Markers(50us).aiq";
                        }
                        else if (btnFccType6.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"FCC Type6 Pw1Pri333Nop9NoChirp60Msps Start of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\FCC Type6 Pw1Pri333Nop9NoChirp60Msps Start of Waveform Markers(50us).aiq";
                        }
                        else if (radioButton_KoreaType4.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps Start of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps Start of Waveform Markers(50us).aiq";
                        }
                        else if (btnFcc905462_Type6.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"FCC Type6 Pw1Pri333Nop9NoChirp60Msps Start of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\FCC Type6 Pw1Pri333Nop9NoChirp60Msps Start of Waveform Markers(50us).aiq";
                        }
                        break;
                    case 99:
                        if (btnJapanW56TypeHopping.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps End of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps End of Waveform Markers(50us).aiq";
                        }
                        else if (btnFccType6.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"FCC Type6 Pw1Pri333Nop9NoChirp60Msps End of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\FCC Type6 Pw1Pri333Nop9NoChirp60Msps End of Waveform Markers(50us).aiq";
                        }
                        else if (radioButton_KoreaType4.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps End of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps End of Waveform Markers(50us).aiq";
                        }
                        else if (btnFcc905462_Type6.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"FCC Type6 Pw1Pri333Nop9NoChirp60Msps End of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\FCC Type6 Pw1Pri333Nop9NoChirp60Msps End of Waveform Markers(50us).aiq";
                        }
                        break;
                    default:
                        if (btnJapanW56TypeHopping.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps No Markers(50us).aiq";
                            PxsRelFilename = @"\Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps No Markers(50us).aiq";
                        }
                        else if (btnFccType6.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"FCC Type6 Pw1Pri333Nop9NoChirp60Msps No Markers(50us).aiq";
                            PxsRelFilename = @"\FCC Type6 Pw1Pri333Nop9NoChirp60Msps No Markers(50us).aiq";
                        }
                        else if (radioButton_KoreaType4.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps No Markers(50us).aiq";
                            PxsRelFilename = @"\Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps No Markers(50us).aiq";
                        }
                        else if (btnFcc905462_Type6.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"FCC Type6 Pw1Pri333Nop9NoChirp60Msps No Markers(50us).aiq";
                            PxsRelFilename = @"\FCC Type6 Pw1Pri333Nop9NoChirp60Msps No Markers(50us).aiq";
                        }
                        break;
                }
                // Section names are the hop index 0 to 99, written in the same order as the hop
                // list lines.
                tw.WriteLine("<section name=\"" + k.ToString() + "\" version=\"1\">");
                // Frequencies are kept in MHz. Dividing by 1000 and appending e+09 writes them in
                // Hz, for example 5300 becomes "5.3e+09".
                tw.WriteLine("<key name=\"Frequency\">" + (HopFreq[k] / 1000d).ToString() + "e+09</key>");
                // Every section uses the same RequiredPowerLevel; the remaining keys have the same
                // fixed values for each hop.
                tw.WriteLine("  <key name=\"Level\">" + RequiredPowerLevel.ToString() + "</key>");
                tw.WriteLine("  <key name=\"LevelMode\">2</key>");
                tw.WriteLine("  <key name=\"LevelModeRms\">0</key>");
                tw.WriteLine("  <key name=\"RFState\">1</key>");
                tw.WriteLine("  <key name=\"PlayCount\">1</key>");
                // Each section stores only the absolute path of its waveform file.
                tw.WriteLine("  <key name=\"ArbFile\">" + PxsFilename + "</key>");
                tw.WriteLine("</section>");

                // Example line: "Hop Channel 5", two tabs, then "5300.000000 MHz".
                HopList.WriteLine("Hop Channel " + k + "\t\t" + HopFreq[k] + ".000000" + " MHz");
            }

            // After PART3 come three keys naming the waveform files; PART5 then closes the
            // sequence file.
            Path2 = Misc.Load_Settings.ProgramFiles_Location + "Resources\\RadarGenerator\\Baz_PXS_for_DFS_SigGen - PART3.txt";
            ReadText = File.ReadAllLines(Path2);
            foreach (string line in ReadText)
            {
                tw.WriteLine(line);
            }

            // Writes keys 0, 1 and 2 for the start-marker, no-marker and end-marker files. Each
            // appears both as an absolute path and as a relative "Rel" entry, and their suffixes
            // match those GenerateHopperAiqFile appends. Here any option other than Japan W56 or
            // the two FCC Type 6 buttons falls to the Other Type 4 names. The counter i is a class
            // field, not a local.
            for (i = 0; i < 3; i++)
            {
                switch (i)
                {
                    case 0:
                        if (btnJapanW56TypeHopping.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps Start of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps Start of Waveform Markers(50us).aiq";
                        }
                        else if (btnFccType6.Checked == true || btnFcc905462_Type6.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"FCC Type6 Pw1Pri333Nop9NoChirp60Msps Start of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\FCC Type6 Pw1Pri333Nop9NoChirp60Msps Start of Waveform Markers(50us).aiq";
                        }
                        else
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps Start of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps Start of Waveform Markers(50us).aiq";
                        }
                        break;
                    case 1:
                        if (btnJapanW56TypeHopping.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps No Markers(50us).aiq";
                            PxsRelFilename = @"\Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps No Markers(50us).aiq";
                        }
                        else if (btnFccType6.Checked == true || btnFcc905462_Type6.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"FCC Type6 Pw1Pri333Nop9NoChirp60Msps No Markers(50us).aiq";
                            PxsRelFilename = @"\FCC Type6 Pw1Pri333Nop9NoChirp60Msps No Markers(50us).aiq";
                        }
                        else
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps No Markers(50us).aiq";
                            PxsRelFilename = @"\Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps No Markers(50us).aiq";
                        }
                        break;
                    case 2:
                        if (btnJapanW56TypeHopping.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps End of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps End of Waveform Markers(50us).aiq";
                        }
                        else if (btnFccType6.Checked == true || btnFcc905462_Type6.Checked == true)
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"FCC Type6 Pw1Pri333Nop9NoChirp60Msps End of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\FCC Type6 Pw1Pri333Nop9NoChirp60Msps End of Waveform Markers(50us).aiq";
                        }
                        else
                        {
                            PxsFilename = WorkingDirectory + FileDirectory + @"Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps End of Waveform Markers(50us).aiq";
                            PxsRelFilename = @"\Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps End of Waveform Markers(50us).aiq";
                        }
                        break;
                }
                tw.WriteLine("          <key name=\"" + i + "\">" + PxsFilename + "</key>");
                tw.WriteLine("          <key name=\"" + i + "Rel\">" + PxsRelFilename + "</key>");
            }
            
            Path2 = Misc.Load_Settings.ProgramFiles_Location + "Resources\\RadarGenerator\\Baz_PXS_for_DFS_SigGen - PART5.txt";
            ReadText = File.ReadAllLines(Path2);
            foreach (string line in ReadText)
            {
                tw.WriteLine(line);
            }
            
            // The writers are closed before SetAttributes so their content is flushed first. The
            // .aiq files the sequence refers to are created only after this, by
            // GenerateHopperAiqFile.
            HopList.Close();
            tw.Close();
            File.SetAttributes(HopListFileName, FileAttributes.ReadOnly);
            File.SetAttributes(HopListPxs, FileAttributes.ReadOnly);
            //Now call the routine to create a .aiq file from Hopper Table
            GenerateHopperAiqFile();
        }
        //FIXED PULSE GENERATOR FUNCTION
        //HOPPER
        private void GenerateHopperAiqFile()
        {
            // Builds three variants in turn, with TotalWaveforms set to 0, 1 and 2. They share the
            // same samples and differ only in their marker lines and their .aiq suffix.
            TotalWaveforms = 0;
            while (TotalWaveforms < 3)
            {
                // The tab index chooses the base name: 0 or 1 gives FCC Type 6, 6 gives Japan W56
                // and 7 gives Other Type 4. Any other index leaves the names from earlier in
                // place. AiqFileName has no extension because each pass appends its own suffix.
                if (tabControl.SelectedIndex == 0 || tabControl.SelectedIndex == 1)
                {
                    IqFileName = WorkingDirectory + FileDirectory + @"FCC Type6 Pw1Pri333Nop9NoChirp60Msps.iq";
                    AiqFileName = WorkingDirectory + FileDirectory + @"FCC Type6 Pw1Pri333Nop9NoChirp60Msps";
                    MkrFileName = WorkingDirectory + FileDirectory + @"FCC Type6 Pw1Pri333Nop9NoChirp60Msps.mkr";
                }
                else if (tabControl.SelectedIndex == 6)
                {
                    IqFileName = WorkingDirectory + FileDirectory + @"Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps.iq";
                    AiqFileName = WorkingDirectory + FileDirectory + @"Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps";
                    MkrFileName = WorkingDirectory + FileDirectory + @"Japan W56 Hopping Pw1Pri333Nop9NoChirp60Msps.mkr";
                }
                else if (tabControl.SelectedIndex == 7)
                {
                    IqFileName = WorkingDirectory + FileDirectory + @"Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps.iq";
                    AiqFileName = WorkingDirectory + FileDirectory + @"Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps";
                    MkrFileName = WorkingDirectory + FileDirectory + @"Other Type 4 Hopping Pw1Pri3333Nop3NoChirp100Msps.mkr";
                }
                // 180000 samples matches FrameLength in the marker file and the total length of
                // the .iq layout: 16940 + 8 × 20000 + 60 + 3000 = 180000.
                TotalSamples = 180000;
                // Nine pulses: eight pulse-plus-gap blocks followed by one final pulse.
                NumberOfPulses = 9;

                //Create .iq file
                GenerateHopperIqFile(IqFileName);
                //Create .mkr file
                using (StreamWriter wr = new StreamWriter(MkrFileName))
                {
                    wr.WriteLine("////General parameters");
                    wr.WriteLine("FrameLength=180000");
                    wr.WriteLine("//Oversampling=1");
                    wr.WriteLine("//Decimation=1");
                    wr.WriteLine("//Profile=None //Use a fast profile");
                    wr.WriteLine("//UpProfDur=15 // Rise time is 15us - not used");
                    wr.WriteLine("//DownProfDur=15 // Fall time of 15us - not used");
                    wr.WriteLine("// Define two markers");
                    wr.WriteLine("Mkr1=General");
                    wr.WriteLine("Mkr2=General");

                    // Pass 0 puts marker 2 on samples 16940 to 17000, where the first 60-sample
                    // pulse starts. Pass 2 puts markers 1 and 2 on 176940 to 177000, the last
                    // pulse, since 16940 + 8 × 20000 = 176940. Pass 1 writes no marker lines.
                    switch (TotalWaveforms) 
                    {
                        case 0:
                            wr.WriteLine("//Set up Marker 2 as start of first waveform pulse");
                            wr.WriteLine("Marker 2"); wr.WriteLine("16940,17000");
                            // This suffix must match the start-marker file name that the .pxs
                            // sequence refers to.
                            AiqFileName = AiqFileName + " Start of Waveform Markers(50us).aiq";
                            break;
                        case 1:
                            AiqFileName = AiqFileName + " No Markers(50us).aiq";
                            break;
                        case 2:
                            wr.WriteLine("//Set up Marker 1 as end of waveform pulse");
                            // str is a shared field; it holds the end-marker range so the same
                            // range is written for both markers.
                            wr.WriteLine("Marker 1"); str = "176940, 177000"; wr.WriteLine(str);
                            wr.WriteLine("//Set up Marker 2 as end of waveform pulse");
                            wr.WriteLine("Marker 2"); wr.WriteLine(str);
                            AiqFileName = AiqFileName + " End of Waveform Markers(50us).aiq";
                            break;
                    }
                }
                // Packages this pass's .iq samples and .mkr markers into the named .aiq, using the
                // 180000-sample frame, nine pulses and the shared SamplingRate.
                PackageFixedPulseStreamAIQ(IqFileName, AiqFileName, MkrFileName, TotalSamples, NumberOfPulses, SamplingRate, true);

                //Adjust the relative RMS level of the file we have just generated
                ChangeRelRms(AiqFileName, IqFileName, -3.0103);

                // The .iq and .mkr names are the same on every pass, so each pass overwrites them;
                // only the three .aiq files remain distinct.
                TotalWaveforms++;//To ensure the correct files are opened
            }
        }

        //FIXED PULSE GENERATOR FUNCTION
        //HOPPER
        private void GenerateHopperIqFile(string IqFileName)
        {
           
            // Writes one "I,Q" text line per sample: "1,0" while the pulse is on and "0,0" while
            // it is off.
            TextWriter tw = new StreamWriter(IqFileName);

            // 16940 samples of leading silence, so the first pulse starts at sample 16940, where
            // the start marker sits.
            for (int i = 0; i < 16940; i++)
            {
                tw.WriteLine("0,0");
            }

            // Eight blocks, each a 60-sample pulse followed by 19940 zeros, for 20000 samples per
            // block. Pulse n, counting from 0, therefore starts at sample 16940 + 20000·n.
            for (int j = 0; j < 8; j++)
            {
                for (int i = 0; i < 60; i++)//60
                {
                    tw.WriteLine("1,0");
                }

                for (int i = 0; i < 19940; i++)//19,940
                {
                    tw.WriteLine("0,0");
                }
            }

            // The ninth pulse starts at 176940. The 3000 trailing zeros then bring the file to
            // exactly 180000 lines.
            for (int i = 0; i < 60; i++)
            {
                tw.WriteLine("1,0");
            }
            for (int i = 0; i < 3000; i++)//3000
            {
                tw.WriteLine("0,0");
            }
            tw.Close();
        }

        //TYPE7
        private void FccType7PulseGenerator()
        {
            // Clears both mode flags before fixed-pulse generation.
            IsItAChirp = false;
            IsItAHopper = false;

            // Shows the status and progress bar; Refresh repaints the bar immediately.
            txtGenerationStatus.Text = "File Generation Active";
            progressBar1.Visible = true;
            progressBar1.ForeColor = Color.Yellow;
            progressBar1.Show();
            progressBar1.Refresh();

            // All 30 waveforms use a 1 µs pulse width.
            PulseWidth = 1.0;

            //Populate an array with the specified PRI values:
            int[] ArrayOfFrequencies = new int[] {0, 518, 538, 558, 578, 598, 618, 638, 658, 678, 698, 718, 738, 758, 778, 798, 818, 838, 858, 878, 898, 918, 938, 3066};

            //Generate a table of 15 random PRIs from the list that have not been used before
            int [] ArrayOfRandomFreqs = new int [31];//Setup an array to store the random frequencies we generate

            //Generate the 15 UNIQUE 
            for (int i = 1; i <= 15; i++)
            {
                // Index 0 of the PRI list is a 0 placeholder. Drawing 1 to 23 inclusive reaches
                // each of the 23 real entries and never index 0. Slots 1 to 15 receive distinct
                // list values; slot 0 of the result array is never filled.
                PrfNumber = RandomNumber(1, 23);//Yeild a random number between 1 and 23
                AlreadyUsed = false;//Default value

                // PrfNumber, IntPrfNumber and AlreadyUsed are form fields in this loop, not
                // locals.
                IntPrfNumber = Convert.ToInt32(PrfNumber);

                //If we are not on the 1st number generated, check the current number against those previously generated
                if (i != 1)
                {
                    AlreadyUsed = false;//Default value

                    // Compares the list value behind the candidate index with every slot filled so
                    // far, 1 to i-1.
                    for (int j = 1; j <= i-1; j++)
                    {
                        if (ArrayOfRandomFreqs[j] == ArrayOfFrequencies[IntPrfNumber])
                        {
                            AlreadyUsed = true;
                        }
                    }
                }

                if (AlreadyUsed == true)
                {
                    // A repeat steps i back so the same slot is drawn again. With 23 distinct list
                    // values there are always unused ones left for 15 slots.
                    i--;
                }
                else
                {
                    ArrayOfRandomFreqs[i] = ArrayOfFrequencies[IntPrfNumber];
                }
            }
            //Generate the 15 other RANDOM FREQUENCIES THAT ARE UNIQUE TO THE FIRST 15 GENERATED RANDOM FREQUENCIES
            for (int i = 16; i <= 30; i++)
            {
                // Slots 16 to 30 take any whole PRI from 518 to 3066 inclusive that differs from
                // every earlier slot, including the 15 picks from the list.
                PrfValue = RandomNumber(518, 3066);//Yeild a random number between 518 and 3066
                bool AlreadyUsed = false;//Default value

                int PrfRoundedValue = Convert.ToInt32(PrfValue);

                //If we are not on the 1st number generated, check the current number against those previously generated
                if (i != 1)
                {
                    AlreadyUsed = false;//Default value

                    for (int j = 1; j <= i-1; j++)
                    {
                        if (ArrayOfRandomFreqs[j] == PrfRoundedValue)
                        {
                            AlreadyUsed = true;
                        }
                    }
                }

                if (AlreadyUsed == true)
                {
                    // As in the first loop, a repeat makes the same slot draw again.
                    i--;
                }
                else
                {
                    ArrayOfRandomFreqs[i] = PrfRoundedValue;
                }
            }
            double NumberOfPulsesPerWaveform;
            // Indexed 1 to 30 like ArrayOfRandomFreqs; index 0 is not used.
            int[] TotalPulsesInTypeSevenWaveform = new int[31];

            double TypeSevenNumerator = 1d;
            double TypeSevenDivisor = 360d;

            for (int m = 1; m <= 30; m++)
            {
                TotalPulsesInTypeSevenWaveform[m] = 0;
                // Pulses per waveform = (1/360) × 19,000,000 / PRI. Example: PRI 3066 gives 6197.0
                // / 360 ≈ 17.21, and PRI 518 gives ≈ 101.89.
                NumberOfPulsesPerWaveform = TypeSevenNumerator / TypeSevenDivisor * (19000000d / ArrayOfRandomFreqs[m]);

                int InNumberOfPulsesPerWaveform = Convert.ToInt32(NumberOfPulsesPerWaveform);

                 // The difference between the exact count and Convert.ToInt32's nearest whole
                 // number.
                 double ValueAfterTheDP = NumberOfPulsesPerWaveform - Convert.ToDouble(InNumberOfPulsesPerWaveform);

                //If the number of pulses is a whole number
                if ( ValueAfterTheDP == 0d)
                {
                    // Adding 0.5 before Convert.ToInt32, which rounds to the nearest value, raises
                    // a fractional count to the next whole number: 17.21 + 0.5 = 17.71 becomes 18,
                    // and 101.89 becomes 102.
                    TotalPulsesInTypeSevenWaveform[m] = Convert.ToInt32(NumberOfPulsesPerWaveform + 0.5d);
                }
                //Otherwise round to the nearest whole number
                else 
                {
                    // Uses the same formula as the branch above, so the count is the same either
                    // way.
                    TotalPulsesInTypeSevenWaveform[m] = Convert.ToInt32(NumberOfPulsesPerWaveform + 0.5d);
                }
                
                // The chosen PRI and pulse count go into the shared fields and are then passed to
                // the generator and the CSV call.
                PRI = ArrayOfRandomFreqs[m];
                NumberOfPulses = TotalPulsesInTypeSevenWaveform[m];

                // Example name: "FCC Type 7 - 1us width - 3066us PRI - 18 pulses". The name is
                // also shown in the file-name box.
                FileName = "FCC Type 7 - " + Convert.ToString(PulseWidth) + "us width - " + Convert.ToString(PRI) + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Text = this.FileName;

                //Call Fixed Pulse Generator
                FixedPulseGenerator(FileName, PulseWidth, PRI, NumberOfPulses);

                // Each of the 30 waveforms is logged under the label "Type 7" to the CSV name one
                // folder up, right after it is generated.
                string Type = "Type 7";
                string relFilename = "..\\FCC AIQ Files Info.csv";

                SaveInfoToCsvFile(Type, relFilename, PulseWidth, PRI, NumberOfPulses);

            }
            //Default gui back again
            DefaultAllButtonsUnchecked();
        }
        //TYPE1
        #region Fcc905462D02v01Type1PulseGenerator
        private void Fcc905462D02v01Type1PulseGenerator()
        {
            // Uses the same PRI selection and pulse-count rule as FccType7PulseGenerator; only the
            // file-name prefix and the CSV label differ. A change to the PRI rule therefore has to
            // be made in both methods.
            IsItAChirp = false;
            IsItAHopper = false;

            txtGenerationStatus.Text = "File Generation Active";
            progressBar1.Visible = true;
            progressBar1.ForeColor = Color.Yellow;
            progressBar1.Show();
            progressBar1.Refresh();

            PulseWidth = 1.0;

            //Populate an array with the specified PRI values:
            int[] ArrayOfFrequencies = new int[] { 0, 518, 538, 558, 578, 598, 618, 638, 658, 678, 698, 718, 738, 758, 778, 798, 818, 838, 858, 878, 898, 918, 938, 3066 };

            //Generate a table of 15 random PRIs from the list that have not been used before
            int[] ArrayOfRandomFreqs = new int[31];//Setup an array to store the random frequencies we generate

            //Generate the 15 UNIQUE 
            for (int i = 1; i <= 15; i++)
            {
                // Draws an index from 1 to 23 so the 0 placeholder at index 0 is never chosen.
                PrfNumber = RandomNumber(1, 23);//Yeild a random number between 1 and 23
                AlreadyUsed = false;//Default value

                IntPrfNumber = Convert.ToInt32(PrfNumber);

                //If we are not on the 1st number generated, check the current number against those previously generated
                if (i != 1)
                {
                    AlreadyUsed = false;//Default value

                    for (int j = 1; j <= i - 1; j++)
                    {
                        if (ArrayOfRandomFreqs[j] == ArrayOfFrequencies[IntPrfNumber])
                        {
                            AlreadyUsed = true;
                        }
                    }
                }

                if (AlreadyUsed == true)
                {
                    // A repeat redraws the same slot, so slots 1 to 15 end up holding 15 distinct
                    // list values.
                    i--;
                }
                else
                {
                    ArrayOfRandomFreqs[i] = ArrayOfFrequencies[IntPrfNumber];
                }
            }
            //Generate the 15 other RANDOM FREQUENCIES THAT ARE UNIQUE TO THE FIRST 15 GENERATED RANDOM FREQUENCIES
            for (int i = 16; i <= 30; i++)
            {
                // Slots 16 to 30 take whole PRIs from 518 to 3066 that differ from every earlier
                // slot.
                PrfValue = RandomNumber(518, 3066);//Yeild a random number between 518 and 3066
                bool AlreadyUsed = false;//Default value

                int PrfRoundedValue = Convert.ToInt32(PrfValue);

                //If we are not on the 1st number generated, check the current number against those previously generated
                if (i != 1)
                {
                    AlreadyUsed = false;//Default value

                    for (int j = 1; j <= i - 1; j++)
                    {
                        if (ArrayOfRandomFreqs[j] == PrfRoundedValue)
                        {
                            AlreadyUsed = true;
                        }
                    }
                }

                if (AlreadyUsed == true)
                {
                    i--;
                }
                else
                {
                    ArrayOfRandomFreqs[i] = PrfRoundedValue;
                }
            }
            double NumberOfPulsesPerWaveform;
            int[] TotalPulsesInTypeSevenWaveform = new int[31];

            double TypeSevenNumerator = 1d;
            double TypeSevenDivisor = 360d;

            for (int m = 1; m <= 30; m++)
            {
                TotalPulsesInTypeSevenWaveform[m] = 0;
                // Same formula as Type 7: for example PRI 518 gives ≈ 101.89, which becomes 102
                // pulses after rounding below.
                NumberOfPulsesPerWaveform = TypeSevenNumerator / TypeSevenDivisor * (19000000d / ArrayOfRandomFreqs[m]);

                int InNumberOfPulsesPerWaveform = Convert.ToInt32(NumberOfPulsesPerWaveform);

                double ValueAfterTheDP = NumberOfPulsesPerWaveform - Convert.ToDouble(InNumberOfPulsesPerWaveform);

                //If the number of pulses is a whole number
                if (ValueAfterTheDP == 0d)
                {
                    TotalPulsesInTypeSevenWaveform[m] = Convert.ToInt32(NumberOfPulsesPerWaveform + 0.5d);
                }
                //Otherwise round to the nearest whole number
                else
                {
                    TotalPulsesInTypeSevenWaveform[m] = Convert.ToInt32(NumberOfPulsesPerWaveform + 0.5d);
                }

                PRI = ArrayOfRandomFreqs[m];
                NumberOfPulses = TotalPulsesInTypeSevenWaveform[m];

                // Example name: "FCC Type 1 - 1us width - 518us PRI - 102 pulses".
                FileName = "FCC Type 1 - " + Convert.ToString(PulseWidth) + "us width - " + Convert.ToString(PRI) + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                txtDfsFileName.Text = this.FileName;

                //Call Fixed Pulse Generator
                FixedPulseGenerator(FileName, PulseWidth, PRI, NumberOfPulses);

                string Type = "Type 1";
                string relFilename = "..\\FCC AIQ Files Info.csv";

                SaveInfoToCsvFile(Type, relFilename, PulseWidth, PRI, NumberOfPulses);

            }
            //Default gui back again
            DefaultAllButtonsUnchecked();
        }
        #endregion //Fcc905462D02v01Type1PulseGenerator

        #region FccExitButton
        public bool isExitPressed
        {
            // Reads and writes the isexitPressed field directly, with no checks.
            get { return isexitPressed;}
            set { isexitPressed = value; }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            //Update settings
            try
            {
                // The working directory is stored only if it exists on disk, so a mistyped path
                // leaves the saved setting as it was. The settings file is saved either way.
                if (Directory.Exists(txtWorkingDirectory.Text) == true)
                {
                    Misc.Load_Settings.BazWorkingDirectory = txtWorkingDirectory.Text;
                }
                Misc.Load_Settings.SaveSettingsFile();
            }
            catch (Exception exeption)
            {
                // Any failure while saving is only written to the console; Close below still runs.
                Console.WriteLine(exeption.Message);
            }
            Close();
        }
        #endregion //FccExitButton

        #region ClearGiu
        private void clearAllDisplayedParametersOnGui()
        {
            panel_ReqFreq.Visible = false;
            panel_ReqLevel.Visible = false;

            // Clears row 0, columns 0 to 6, of the parameter grid. The grid needs at least one row
            // and seven columns, or the indexer throws.
            dataGridView1[0, 0].Value = null;
            dataGridView1[1, 0].Value = null;
            dataGridView1[2, 0].Value = null;
            dataGridView1[3, 0].Value = null;
            dataGridView1[4, 0].Value = null;
            dataGridView1[5, 0].Value = null;
            dataGridView1[6, 0].Value = null;
            txtDfsFileName.Clear();
            txtGenerationStatus.Text = "Ready to generate";
            txtGenerationStatus.Refresh();
            // Numeric fields go back to 0 and the name fields to null, in line with the emptied
            // grid.
            PulseWidth = 0;
            PRI = 0;
            NumberOfPulses = 0;
            FileName = null;
            FileDirectory = null;
        }
        #endregion //ClearGUi

        #region RandomNumberGenerators
        /// <summary>
        /// Same as random number, but now we return a double
        /// </summary>
        private double RandomNumber(int min, int max)
        {
            // Random.Next excludes its upper bound, so max + 1 makes max itself possible; for
            // example RandomNumber(1, 23) returns 1 to 23.
            return (double)random.Next(min, max + 1);//So that max is an option.
        }
        /// <summary>
        /// Same as random number, but now we return an int
        /// </summary>
        private int RandomNumberInteger(int min, int max)
        {
            // Next returns a whole number, so the rounding and conversion give back exactly the
            // drawn value.
            double temp = (double)random.Next(min, max + 1);//So that max is an option.
            int ReturnRandomInteger = Convert.ToInt32(Math.Round(temp, 1));

            return (ReturnRandomInteger);
        }
        /// <summary>
        /// Same as random number, but now we return a double and round to 1 D.P.
        /// </summary>
        private double RandomNumberOneDP(int min, int max)
        {
            // Rounding a whole number to one decimal leaves it unchanged, so the results are whole
            // numbers stored as double.
            double temp = (double)random.Next(min, max + 1);//So that max is an option.
            temp = Math.Round(temp, 1);
            return (temp);
        }

        #endregion RandomNumberGenerators

        private void tabPage1_Click(object sender, EventArgs e)
        {
            tabControl.Name.Equals("FCC 06-96");
        }

        #region TypeOne
        private void btnFccType1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both check and uncheck; this handler acts only on check and
            // sets fixed Type 1 values.
            if (btnFccType1.Checked == true)
            {
                RadarType = "Fixed";
                PulseWidth = 1;
                PRI = 1428;
                NumberOfPulses = 18;
                FileDirectory = @"\FCC 0696\Type 1\";
                FileName = "FCC Type 1 - 1us width - 1428us PRI - 18 pulses";
                UpdateDisplayedParameters();
                string Type = "Type 1";
                string relFilename = "..\\FCC AIQ Files Info.csv";

                // Every time the option is checked, the current values are passed to
                // SaveInfoToCsvFile under the shared relative name.
                SaveInfoToCsvFile(Type, relFilename, PulseWidth, PRI, NumberOfPulses);
            }
        }
        #endregion
        #region TypeTwo
        private void btnFccType2_CheckedChanged(object sender, EventArgs e)
        {
            if (btnFccType2.Checked == true)
            {
                RadarType = "Variable";
                // RandomNumber(10, 50) / 10 gives 1.0 to 5.0 µs in 0.1 steps, for example 37
                // becomes 3.7. The PRI is a whole number from 150 to 230, and there are 23 to 29
                // pulses.
                PulseWidth = RandomNumber(10, 50) / 10;
                PRI = RandomNumber(150, 230);
                NumberOfPulses = Convert.ToInt32(RandomNumber(23, 29));
                FileDirectory = @"\FCC 0696\Type 2\";
                // The dot is replaced by an underscore, so a width of 3.7 appears as "3_7us width"
                // in the name.
                FileName = "FCC Type 2 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI) + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                UpdateDisplayedParameters();
                string Type = "Type 2";
                string relFilename = "..\\FCC AIQ Files Info.csv";

                SaveInfoToCsvFile(Type, relFilename, PulseWidth, PRI, NumberOfPulses);
            }
        }
        #endregion
        #region TypeThree
        private void btnFccType3_CheckedChanged(object sender, EventArgs e)
        {
            if (btnFccType3.Checked == true)
            {
                RadarType = "Variable";
                // Widths from 6.0 to 10.0 µs in 0.1 steps, whole PRIs from 200 to 500, and 16 to
                // 18 pulses.
                PulseWidth = RandomNumber(60, 100) / 10;
                PRI = RandomNumber(200, 500);
                NumberOfPulses = Convert.ToInt32(RandomNumber(16, 18));
                FileDirectory = @"\FCC 0696\Type 3\";
                FileName = "FCC Type 3 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI) + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                UpdateDisplayedParameters();

                string Type = "Type 3";
                string relFilename = "..\\FCC AIQ Files Info.csv";

                SaveInfoToCsvFile(Type, relFilename, PulseWidth, PRI, NumberOfPulses);
            }
        }
        #endregion
        #region TypeFour
        private void btnFccType4_CheckedChanged(object sender, EventArgs e)
        {
            if (btnFccType4.Checked == true)
            {
                RadarType = "Variable";
                // Widths from 11.0 to 20.0 µs in 0.1 steps, whole PRIs from 200 to 500, and 12 to
                // 16 pulses.
                PulseWidth = RandomNumber(110, 200) / 10;
                PRI = RandomNumber(200, 500);
                NumberOfPulses = Convert.ToInt32(RandomNumber(12, 16));
                FileDirectory = @"\FCC 0696\Type 4\";
                FileName = "FCC Type 4 - " + Convert.ToString(PulseWidth).Replace('.', '_') + "us width - " + Convert.ToString(PRI) + "us PRI - " + Convert.ToString(NumberOfPulses) + " pulses";
                UpdateDisplayedParameters();

                string Type = "Type 4";
                string relFilename = "..\\FCC AIQ Files Info.csv";

                SaveInfoToCsvFile(Type, relFilename, PulseWidth, PRI, NumberOfPulses);
            }
        }
        #endregion
        #region TypeFive
        private void btnFccType5_CheckedChanged(object sender, EventArgs e)
        {
            if (btnFccType5.Checked == true)
            {
                // Type 5 shows both the frequency and level panels and sets all numeric fields to
                // 0. No CSV line is written for it here.
                panel_ReqLevel.Visible = true;
                panel_ReqFreq.Visible = true;

                RadarType = "Chirped";

                PulseWidth = 0;
                PRI = 0;
                PRF = 0;
                NumberOfPulses = 0;
                FileDirectory = @"\FCC 0696\Type 5";
                FileName = "{Various}";
                UpdateDisplayedParameters();
            }
            else
            {
                // Unchecking hides both panels again.
                panel_ReqFreq.Visible = false;
                panel_ReqLevel.Visible = false;
            }
        }
        #endregion
        #region TypeSix
        private void btnFccType6_CheckedChanged(object sender, EventArgs e)
        {
            if (btnFccType6.Checked == true)
            {
                RadarType = "Hopping";
                PulseWidth = 1;
                // These values feed the display and the CSV line. The hop files themselves come
                // from GenerateHoppingTable, whose .aiq frames hold 9 pulses each.
                PRI = 333.3;
                NumberOfPulses = 900;
                FileDirectory = @"\FCC 0696\Type 6\";
                FileName = "FCC Type 6.......aiq (3 variants)";
                // Only the level panel is shown, because each hop's frequency comes from the
                // generated hop table.
                panel_ReqFreq.Visible = false;
                panel_ReqLevel.Visible = true;

                UpdateDisplayedParameters();

                string Type = "Type 6";
                string relFilename = "..\\FCC AIQ Files Info.csv";

                SaveInfoToCsvFile(Type, relFilename, PulseWidth, PRI, NumberOfPulses);
            }

            else
            {
                // Unchecking hides both panels.
                panel_ReqFreq.Visible = false;
                panel_ReqLevel.Visible = false;
            }
        }

        #endregion
        #region TypeSeven
        private void btnFccType7_CheckedChanged(object sender, EventArgs e)
        {
            if (btnFccType7.Checked == true)
            {
                RadarType = "Variable";
                PulseWidth = 1;
                // PRI and pulse count stay 0 here because FccType7PulseGenerator chooses 30 of
                // each, one pair per waveform. No CSV entry is written on check.
                PRI = 0;
                NumberOfPulses = 0;
                FileDirectory = @"\FCC 0696\Type 7\";
                FileName = "{Various}";
                UpdateDisplayedParameters();
            }
        }
        #endregion
    }
}
