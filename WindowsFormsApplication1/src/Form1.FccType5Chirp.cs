/*
 * Builds one randomized chirp radar test pattern lasting 12,000,000 microseconds and writes its
 * files into a fresh numbered folder. It first draws the burst count and, for each burst, the
 * pulse count, chirp width and t1 to t5 timings into shared Form arrays, then writes a read-only
 * parameter listing from them. It then walks each burst and pulse in order, writing one IQ chirp
 * file per pulse and packaging it, while filling Type5WaveformNames and Type5WaveformPlayCycles
 * with a play list that covers long off times by repeating a one-millisecond silent file. A final
 * fractional off-time file closes the list, and the PXS config is assembled from resource text
 * plus the generated sequence and catalogue. The steps share fields such as ArbFileNumber,
 * BurstTimeArray and FileDirectory, so their order matters.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.Linq;

#endregion

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        #region FccType5Chirp
        /// <summary>
        /// Takes no arguments and returns nothing. Inputs come from Form state such as
        /// WorkingDirectory, the standard radio buttons, SamplingRate, RequiredFrequency and
        /// RequiredPowerLevel. Results are files on disk plus grid and status text.
        /// </summary>
        void FccType5Chirp()
        {
            //Define initial declarations
            IsItAHopper = false;
            IsItAChirp = true;
            int Count = 0;

            //Block to create arb file directory
            string checkPath = WorkingDirectory;
            // Probes folders with suffix _000, _001 and so on until one does not exist, so earlier
            // output is not overwritten. The first check is WorkingDirectory itself, so the body
            // runs only when that folder exists; otherwise FileDirectory keeps its previous value.
            // Example: if _000 and _001 exist, Count ends at 3 and FileDirectory holds _002.
            while (Directory.Exists(checkPath.Replace('\\', Path.DirectorySeparatorChar)))
            {
                // The Japan button is tested first, so it decides the folder tree if more than one
                // button reads as checked.
                if (btnJapanW56TypeChirp.Checked)
                    FileDirectory = @"\Japan W56\W56 Chirp\W56 Chirp_" + Count.ToString("000");
                else if (btnFccType5.Checked)
                    FileDirectory = @"\FCC 0696\Type 5\Type 5_" + Count.ToString("000");
                else if (btnFcc905462_Type5.Checked)
                    FileDirectory = @"\FCC 905462 D02 v01\Type 5\Type 5_" + Count.ToString("000");
                checkPath = WorkingDirectory + FileDirectory; 
                Count++;
            }

            // Backslashes are turned into the platform separator only for the directory calls; the
            // file paths built later keep their backslashes as written.
            Directory.CreateDirectory((WorkingDirectory + FileDirectory).Replace('\\', Path.DirectorySeparatorChar));


            // Splits the fixed 12,000,000 microsecond pattern evenly among 8 to 20 bursts; for
            // example, 16 bursts give segments of 750000 microseconds.
            NumberOfBursts = RandomNumberInteger(8, 20);

            //Define the burst segment length (microseconds)
            BurstSegmentLength = Math.Round(Convert.ToDouble(12000000 / NumberOfBursts), 1);

            // i is a Form field, not a local, and the listing loop below reuses it. Bursts are
            // indexed from 1, and rows up to 20 and columns 1 to 5 are written, so the per-burst
            // arrays need at least 21 slots and BurstTimeArray at least 6 columns.
            i = 1;
            while (i <= NumberOfBursts)
            {
                //Define an array to determine number of pulses
                NumberOfPulsesArray[i] = RandomNumberInteger(1, 3);

                //Define pulse array times
                BurstTimeArray[i, 2] = RandomNumberInteger(50, 100);

                //Define chirp width array
                ChirpWidthArray[i] = RandomNumberInteger(5, 20);

                // BurstTimeArray columns are as follows: 1 is the lead-in off time t1, 2 is the
                // pulse width t2, 3 and 4 are the gaps t3 and t4 after pulses one and two, and 5
                // is the trailing off time t5. TotalBurstLength is the span from the start of the
                // first pulse to the end of the last.
                switch (NumberOfPulsesArray[i])
                {
                    case 1:
                        //Single pulse case
                        BurstTimeArray[i, 3] = 0;
                        BurstTimeArray[i, 4] = 0;
                        TotalBurstLength[i] = BurstTimeArray[i, 2];
                        break;
                    // The random 1000 to 2000 value is the start-to-start pulse spacing, so the
                    // gap t3 is that spacing minus t2. Example: t2 = 70 and a spacing of 1500 give
                    // t3 = 1430 and a burst length of 70 + 1430 + 70 = 1570.
                    case 2:
                        //Double pulse case
                        int rnd2 = RandomNumberInteger(1000, 2000); //('microseconds (1 - 2)ms
                        BurstTimeArray[i, 3] = rnd2 - BurstTimeArray[i, 2];
                        BurstTimeArray[i, 4] = 0;
                        TotalBurstLength[i] = BurstTimeArray[i, 2] + BurstTimeArray[i, 3] + BurstTimeArray[i, 2];
                        break;
                    // Each gap is drawn on its own in the same way. Example: t2 = 70 with spacings
                    // 1200 and 1800 gives t3 = 1130, t4 = 1730 and a length of 3 × 70 + 1130 +
                    // 1730 = 3070.
                    case 3:
                        //Triple pulse case
                        int rnd3 = RandomNumberInteger(1000, 2000); //('microseconds (1 - 2)ms
                        BurstTimeArray[i, 3] = rnd3 - BurstTimeArray[i, 2];
                        int rnd4 = RandomNumberInteger(1000, 2000); //('microseconds (1 - 2)ms
                        BurstTimeArray[i, 4] = rnd4 - BurstTimeArray[i, 2];
                        TotalBurstLength[i] = BurstTimeArray[i, 2] + BurstTimeArray[i, 3] + BurstTimeArray[i, 2] + BurstTimeArray[i, 4] + BurstTimeArray[i, 2];
                        break;
                }

                //Define initial offtime for all pulses
                do
                {
                    // Places the burst at a random point in its segment. t1 is drawn from 1 up to
                    // the free time, t5 takes whatever remains, and the draw repeats until t5 is
                    // positive. Example: segment 1000000, burst length 1570 and t1 = 400000 leave
                    // t5 = 598430.
                    RemainingTime = Convert.ToInt32(BurstSegmentLength - TotalBurstLength[i]);
                    BurstTimeArray[i, 1] = RandomNumberInteger(1, RemainingTime); //define the initial offtime
                    BurstTimeArray[i, 5] = Convert.ToInt32(Math.Round((BurstSegmentLength - BurstTimeArray[i, 1] - TotalBurstLength[i]), 0));
                } while (BurstTimeArray[i, 5] <= 0);

                if (i <= NumberOfBursts)
                {
                    // The parts should add back up to the segment length, which the listing prints
                    // as a check column. With the example above: 400000 + 2 × 70 + 1430 + 0 +
                    // 598430 = 1000000.
                    TotalLengthCheck[i] = BurstTimeArray[i, 1] + NumberOfPulsesArray[i] * BurstTimeArray[i, 2] + BurstTimeArray[i, 3] + BurstTimeArray[i, 4] + BurstTimeArray[i, 5];
                }

                i = i + 1;    
            }

            // The arrays are Form fields, so rows past the last burst are zeroed. Otherwise the
            // 20-row listing would show values from an earlier run.
            if (NumberOfBursts != 20)
            {
                i = NumberOfBursts + 1;
                while (i <= 20)
                {
                    NumberOfPulsesArray[i] = 0;
                    ChirpWidthArray[i] = 0;
                    BurstTimeArray[i, 1] = 0;
                    BurstTimeArray[i, 2] = 0;
                    BurstTimeArray[i, 3] = 0;
                    BurstTimeArray[i, 4] = 0;
                    BurstTimeArray[i, 5] = 0;
                    TotalLengthCheck[i] = 0;
                    i = i + 1;    
                }
            }

            //Start of creating the parameter listing text file

            FileName = WorkingDirectory + FileDirectory + "\\Parameter Listing.txt";
            // The listing reflects only the arrays filled above and is written before any waveform
            // file.
            TextWriter Parameters = new StreamWriter(FileName);
            Parameters.WriteLine("File Name and Working Directory: " + FileName);
            Parameters.WriteLine("");
            Parameters.WriteLine("");
            Parameters.WriteLine("Number of Burst Segments = " + Convert.ToString(NumberOfBursts));
            Parameters.WriteLine("");
            Parameters.WriteLine("Burst Segment Length = " + Convert.ToString(BurstSegmentLength)  + " usec");
            Parameters.WriteLine("");
            Parameters.WriteLine("");
            Parameters.WriteLine("");
            Parameters.WriteLine("");
            Parameters.WriteLine("Burst     Number       Chirp              Pulse                               Total Segment");
            Parameters.WriteLine("Segment   of Pulses    Width      t1      Width (t2)  t3      t4      t5      Length");
            Parameters.WriteLine("                       MHz        usec    usec        usec    usec    usec    usec");
            Parameters.WriteLine("");
            // Prints rows 1 to 20 whatever the burst count, tab separated; rows past the last
            // burst show the zeros set above.
            for (i = 1; i <= 20; i++)
            {
                Parameters.WriteLine(Convert.ToString(i) + "\t\t" + Convert.ToString(NumberOfPulsesArray[i]) + "\t\t" + Convert.ToString(ChirpWidthArray[i]) + "\t\t" + Convert.ToString(BurstTimeArray[i, 1]) + "\t\t" + Convert.ToString(BurstTimeArray[i, 2]) + "\t\t" + Convert.ToString(BurstTimeArray[i, 3]) + "\t\t" + Convert.ToString(BurstTimeArray[i, 4]) + "\t\t" + Convert.ToString(BurstTimeArray[i, 5]) + "\t\t" + Convert.ToString(TotalLengthCheck[i]));
            }
            Parameters.WriteLine("");
            Parameters.WriteLine("");
            if (btnJapanW56TypeChirp.Checked)
            {
                Parameters.WriteLine("Japan W56 Chirp Structure");
            }
            else
            {
                Parameters.WriteLine("FCC Type 5 Structure");
            }
            Parameters.WriteLine("Chirp on time is t2, same for each pulse in a burst segment");
            Parameters.WriteLine("If only one chirp pulse in a burst segment then only t1, t2 and t5 are active");
            Parameters.WriteLine("If only two chirp pulses in a burst segment then only t1, t2, t3 and t5 are active");
            Parameters.WriteLine("");
            Parameters.WriteLine("                         Burst Segment 1                              Burst Segment 2 ...");
            Parameters.WriteLine(" /------------------------------------------------------------------------\\  /-------------------");
            Parameters.WriteLine(" l     -----            -----                           -----              l        -----");
            Parameters.WriteLine(" l    l     l          l     l                         l     l             l       l     l");
            Parameters.WriteLine(" l    l     l          l     l                         l     l             l       l     l");
            Parameters.WriteLine(" l    l     l          l     l                         l     l             l       l     l");
            Parameters.WriteLine(" l    l     l          l     l                         l     l             l       l     l");
            Parameters.WriteLine(" l    l     l          l     l                         l     l             l       l     l");
            Parameters.WriteLine(" ---------------------------------------------------------------------------------------------->");
            Parameters.WriteLine("   t1    t2     t3        t2           t4                 t2        t5         ...     ...    ...");
            Parameters.WriteLine("");
            Parameters.WriteLine("<end of file>");

            Parameters.Close();
            // The read-only flag is set only after Close, once the text is complete.
            File.SetAttributes(FileName, FileAttributes.ReadOnly);
            //End of creating the parameter listing text file

            dataGridView1[4, 0].Value = "1-3";
            // Fills grid row 0 with the ranges drawn above: pulses per burst, t2 width, chirp
            // width and pulse spacing.
            dataGridView1[1, 0].Value = ("50-100");
            if (btnJapanW56TypeChirp.Checked)
            {
                dataGridView1[6, 0].Value = ("5-10");
            }
            else
            {
                dataGridView1[6, 0].Value = ("5-20");
            }
            dataGridView1[0, 0].Value = "Chirp-Complex";
            dataGridView1[2, 0].Value = "1000-2000";


            //****** 1Ms Off File Creation ***********
            Generate1msOffFile();
            // The PXS writer is opened here but only written after all waveforms exist, because
            // its sequence and catalogue need the final ArbFileNumber and waveform names.
            DfsType5PxsFile = new StreamWriter(WorkingDirectory + FileDirectory + "\\" + "PXS Config File.pxs");

            //                      ****** Single Burst With multiple Pulses ***********
            //Generate the pxs config file and all required arb files
            ArbFileNumber = 1;
            TotalPulses = 0;
            TotalWaveforms = 3;
            // Three fixed files plus one per pulse. Summing the whole array works because the rows
            // past the last burst were zeroed.
            TotalWaveforms = TotalWaveforms + NumberOfPulsesArray.Sum();
            Bursts = 1;
            

            while (Bursts <= NumberOfBursts)
            {
                // TotalPulses accumulates the pulse count and later sets ArbFileCount in the
                // catalogue.
                TotalPulses = TotalPulses + NumberOfPulsesArray[Bursts];
                Pulses = 1;

                while (Pulses <= NumberOfPulsesArray[Bursts])
                {
                    switch (Pulses)
                    {
                        case 1:
                            // The first pulse of burst 1 waits t1. The first pulse of a later
                            // burst waits the previous burst's t5 plus its own t1, because that
                            // gap spans the segment boundary. Second and third pulses wait t3 and
                            // t4.
                            if (Bursts == 1)
                            {
                                OffTime = BurstTimeArray[Bursts, 1];
                            }
                            else
                            {
                                OffTime = BurstTimeArray[Bursts - 1, 5] + BurstTimeArray[Bursts, 1];
                            }
                            break;
                        case 2:
                            OffTime = BurstTimeArray[Bursts, 3];
                            break;
                        case 3:
                            OffTime = BurstTimeArray[Bursts, 4];
                            break;
                    }

                    // Whole milliseconds in the off time; for example, 998430 microseconds gives
                    // 998.
                    OneMillisecondOffCycles = OffTime / 1000;

                    // Long off times move out of the pulse file into play-list repeats of a
                    // one-millisecond silent file. One millisecond plus the remainder stays as
                    // leading zeros in the pulse file. Example: 998430 gives a play count of 997
                    // and leaves OffTime = 430 + 1000 = 1430. Off times of 2999 or less stay
                    // wholly in the pulse file.
                    if (OneMillisecondOffCycles > 2)
                    {
                        Type5WaveformNames[ArbFileNumber] = @"\1msOffTime Without Marker.aiq";
                        OffTime = (OffTime - (OneMillisecondOffCycles * 1000)) + 1000;

                        Type5WaveformPlayCycles[ArbFileNumber] = OneMillisecondOffCycles = OneMillisecondOffCycles - 1;
                        ArbFileNumber++;
                    }

                    // When ArbFileNumber - 1 equals 1, as after the first pulse's off time was
                    // split into slot 1, that slot is rewritten. The sequence then opens on the
                    // start-marker file played once, followed by the unmarked file for the rest.
                    // Example: t1 = 400000 first puts 399 repeats in slot 1. This becomes the
                    // start-marker file once, then the unmarked file 398 times in slot 2, plus
                    // 1000 microseconds of leading zeros, totalling 400000.
                    if ((ArbFileNumber - 1) == 1)
                    {
                        Type5WaveformNames[1] = @"\1msOffTime With Start Marker.aiq";
                        Type5WaveformPlayCycles[1] = 1;
                        if (OneMillisecondOffCycles > 1)
                        {
                            Type5WaveformNames[2] = @"\1msOffTime Without Marker.aiq";
                            Type5WaveformPlayCycles[2] = OneMillisecondOffCycles - 1;
                            ArbFileNumber++;
                        }
                    }

                    if (Bursts == 1)
                    { EntryNumber++; }

                    EntryNumber++;

                    //Packaging the test data into a file
                    //Configure the files needed to create the *.aiq file
                    if (btnJapanW56TypeChirp.Checked)
                    {
                        // These names contain no spaces, so the .aiq name stored in the play list
                        // matches the packaged file name built further down once its spaces are
                        // stripped.
                        str = @"\JapanW56Chirp" + Convert.ToString(Bursts) + "_" + Convert.ToString(Pulses);
                    }
                    else
                    {
                            str = @"\FCCType5Chirp" + Convert.ToString(Bursts) + "_" + Convert.ToString(Pulses);
                    }
                    // Each pulse file plays once in the list, right after its off-time repeats.
                    Type5WaveformNames[ArbFileNumber] = str + ".aiq";
                    Type5WaveformPlayCycles[ArbFileNumber] = 1;

                    ArbFileNumber++;

                    // str has no spaces at this point; the next line turns the name into the path
                    // of the .iq file written below.
                    str = str.Replace(" ", "");
                    str = WorkingDirectory + FileDirectory + str + ".iq";

                    // The IQ text file holds one I,Q pair per line: zeros for the off time, then
                    // the chirp.
                    TextWriter IQ = new StreamWriter(str);
                    txtGenerationStatus.Text = "Generating waveform " + Convert.ToString(Bursts) + " out of " + Convert.ToString(NumberOfBursts);
                    txtGenerationStatus.Visible = true;
                    txtGenerationStatus.Update();


                    //Need to re-zero the sample counter
                    TotalSamples = 1;


                    OnTicks = 0; //start the pulse on the zero point
                    OffTicks = 1; //start the chirp immediately after the off time

                    // Samples run at 60 per microsecond: off time and t2 in microseconds are
                    // multiplied by 60, and MHz chirp frequencies are divided by 60 below. This
                    // writes OffTime × 60 zero lines, so 1430 microseconds gives 85800.
                    while (OffTicks <= (OffTime * 60))
                    {
                        IQ.WriteLine("0,0");
                        TotalSamples++;
                        OffTicks++;
                    }

                    // The chirp sweeps symmetrically from minus half to plus half the chirp width
                    // in MHz; width 10 gives -5 to +5, a span of 10.
                    ChirpStart = (-1.0 * ChirpWidthArray[Bursts]) / 2.0;
                    ChirpStop = Math.Abs(ChirpStart);
                    ChirpSpan = ChirpStop - ChirpStart;

                    // t2 = 70 microseconds gives 4200 chirp samples.
                    OnTicks = BurstTimeArray[Bursts, 2] * 60;

                    double theta = 0;
                    TimeTicks = 0;
                    // Frequency rises linearly across the pulse and is sampled at the middle of
                    // each tick through the +0.5. Phase is accumulated step by step, so it stays
                    // continuous as frequency changes. Example: width 10 and 4200 ticks put the
                    // first sample at -5 + 10 × 0.5/4200 ≈ -4.9988 MHz, a phase step of about
                    // -0.5235 radians.
                    while (TimeTicks <= OnTicks - 1)
                    {
                        //Compute a percentage of elapsed time normalized to 0->1
                        double num1 = ((double)TimeTicks + 0.5) / (double)OnTicks;
                        //Convert percent of time into cycles of the calculated chirp 
                        double Hz = ChirpStart + (ChirpSpan * num1);
                        //Convert Hz into radians / sample (because we are using an IQ tone)
                        double radss = (2 * Math.PI * Hz) / 60;
                        //use the computed frequency to compute loop dwell value
                        theta = theta + radss;

                        //Here is the actual calculation for generating a set of IQ values
                        double dwell_i = (double)Math.Cos(theta);
                        // Cosine and sine of the running phase give a constant magnitude of 1
                        // throughout the pulse.
                        double dwell_q = (double)Math.Sin(theta);

                        //Build the line
                        string dwellsamp = dwell_i.ToString("F8") + "," + dwell_q.ToString("F8");

                        //Save to Text file
                        IQ.WriteLine(dwellsamp);
                        // TotalSamples started at 1, so after both loops it is one more than the
                        // lines written; it is reduced by one before use.
                        TotalSamples++;
                        TimeTicks = TimeTicks + 1;
                    }

                    //Deterime what type of filename to give the waveform and its associated header files
                    if (btnJapanW56TypeChirp.Checked)
                    {
                        // Rebuilds the .aiq name with a space that is stripped on the next step,
                        // giving the same name as the play-list entry.
                        str = @"\JapanW56Chirp" + Convert.ToString(Bursts) + " _" + Convert.ToString(Pulses) + ".aiq";
                    }
                    else
                    {
                        str = @"\FCCType5Chirp" + Convert.ToString(Bursts) + " _" + Convert.ToString(Pulses) + ".aiq";
                    }

                    //Replace blank spaces in the waveform name to create file names
                    str = str.Replace(" ", "");

                    EntryNumber++;

                    //Close the first file after all of the data has been commited to the physical disc.
                    IQ.Close();

                    // These spaced names collapse to the file names written above once spaces are
                    // removed; for example, FCC Type 5 Chirp3 _2 becomes FCCType5Chirp3_2. If the
                    // two sets of strings differ, packaging reads a different .iq file than the
                    // one just written.
                    if (btnJapanW56TypeChirp.Checked)
                    {
                        IqFileName = @"\Japan W56 Chirp" + Convert.ToString(Bursts) + " _" + Convert.ToString(Pulses) + ".iq";
                        AiqFileName = @"\Japan W56 Chirp" + Convert.ToString(Bursts) + " _" + Convert.ToString(Pulses) + ".aiq";
                        MkrFileName = @"\Japan W56 Chirp" + Convert.ToString(Bursts) + " _" + Convert.ToString(Pulses) + ".mkr";
                    }
                    else
                    {
                        IqFileName = @"\FCC Type 5 Chirp" + Convert.ToString(Bursts) + " _" + Convert.ToString(Pulses) + ".iq";
                        AiqFileName = @"\FCC Type 5 Chirp" + Convert.ToString(Bursts) + " _" + Convert.ToString(Pulses) + ".aiq";
                        MkrFileName = @"\FCC Type 5 Chirp" + Convert.ToString(Bursts) + " _" + Convert.ToString(Pulses) + ".mkr";
                    }

                    //Remove blank spaces from the file name
                    IqFileName = IqFileName.Replace(" ", "");
                    // Spaces are stripped before the folder is prepended, so spaces in
                    // WorkingDirectory and the standard folder names are kept.
                    IqFileName = WorkingDirectory + FileDirectory + IqFileName;
                    AiqFileName = AiqFileName.Replace(" ", "");
                    AiqFileName = WorkingDirectory + FileDirectory + AiqFileName;
                    MkrFileName = MkrFileName.Replace(" ", "");
                    MkrFileName = WorkingDirectory + FileDirectory + MkrFileName;

                    // Define total samples for complete file
                    TotalSamples = TotalSamples - 1;

                    //Write the data to a marker file
                    TextWriter Mrk = new StreamWriter(MkrFileName);
                    // A pulse marker file holds only the header with the frame length and two
                    // general markers, with no marker ranges. Example: 85800 zero lines plus 4200
                    // chirp lines give FrameLength=90000.
                    Mrk.WriteLine("////General parameters");
                    Mrk.WriteLine("FrameLength=" + TotalSamples + "\"");
                    Mrk.WriteLine("//Oversampling=1");
                    Mrk.WriteLine("//Decimation=1");
                    Mrk.WriteLine("//Profile=None //Use a fast profile");
                    Mrk.WriteLine("//UpProfDur=15 // Rise time is 15us - not used");
                    Mrk.WriteLine("//DownProfDur=15 // Fall time of 15us - not used");
                    Mrk.WriteLine("// Define two markers");
                    Mrk.WriteLine("Mkr1=General");
                    Mrk.WriteLine("Mkr2=General");
                    

                    Mrk.Close();

                    //Write the data to a waveform file
                    IsItAChirp = true;
                    // Called only after IQ and Mrk are closed, so both files named here are
                    // complete on disk. False is passed for pulse files and true for the
                    // end-marker file below.
                    PackageFixedPulseStreamAIQ(IqFileName, AiqFileName, MkrFileName, TotalSamples, NumberOfPulses, SamplingRate, false);

                    if (btnJapanW56TypeChirp.Checked)
                    {
                        txtGenerationStatus.Text = "Japan W56 Chirp" + Convert.ToString(Bursts) + " _" + Convert.ToString(Pulses) + ".aiq";
                    }
                    else
                    {
                        txtGenerationStatus.Text = "FCC Type 5 Chirp" + Convert.ToString(Bursts) + " _" + Convert.ToString(Pulses) + ".aiq";
                    }

                    txtGenerationStatus.Visible = true;
                    txtGenerationStatus.Update();


                    Pulses = Pulses + 1;
                }
                Bursts = Bursts + 1;  
            }
            

            // The trailing off time is split into whole milliseconds minus one, plus a remainder
            // of 1000 to 1999 microseconds. Example: t5 = 598430 gives 597 repeats of the
            // one-millisecond file and 1430 microseconds in the fractional file.
            FinalOffTime = BurstTimeArray[NumberOfBursts, 5];
            FinalOffTimeMilliSeconds = (FinalOffTime / 1000) - 1;
            FinalOffTimeMicroSeconds = FinalOffTime - (FinalOffTimeMilliSeconds * 1000);

            EntryNumber++;
            // The unmarked one-millisecond file repeats FinalOffTimeMilliSeconds times as the next
            // play-list entry.
            Type5WaveformNames[ArbFileNumber] = @"\1msOffTime Without Marker.aiq";
            Type5WaveformPlayCycles[ArbFileNumber] = FinalOffTimeMilliSeconds;
            ArbFileNumber++;

            // This last entry is not followed by an increment, so ArbFileNumber stays equal to the
            // number of play-list entries used below.
            Type5WaveformNames[ArbFileNumber] = @"\FractionalOffTime With End Marker.aiq";
            Type5WaveformPlayCycles[ArbFileNumber] = 1;

            //Write the IQ and AIQ files
            IqFileName = WorkingDirectory + FileDirectory + @"\FractionalOffTime.iq";
            AiqFileName = WorkingDirectory + FileDirectory + @"\FractionalOffTime With End Marker.aiq";
            MkrFileName = WorkingDirectory + FileDirectory + @"\FractionalOffTime With End Marker.mkr";

            TextWriter iq_file = new StreamWriter(IqFileName);
            if (FinalOffTimeMicroSeconds <= 0)
            {
                // A message is shown, and generation then continues with the same values.
                MessageBox.Show("Error 10: FCC Type 5 Fractional Off Time is less than zero. " +
                "Please send an email containing this data to support@vendor.example");
            }

            // The sample count comes from SamplingRate here. OffTicks starts at 0, so exactly
            // TotalSamples zero lines are written.
            TotalSamples = FinalOffTimeMicroSeconds * (SamplingRate / 1000000);
            OffTicks = 0;
            while (OffTicks < TotalSamples)
            {
                iq_file.WriteLine("0,0");
                OffTicks++;
            }
            iq_file.Close();

            //Create the list mode entry file
            DfsListModeEntryFile();

            //Write the marker file
            TextWriter pxs = new StreamWriter(MkrFileName);

            //Write header data
            pxs.WriteLine("////General parameters");
            pxs.WriteLine("FrameLength=" + TotalSamples + "\"");
            pxs.WriteLine("//Oversampling=1");
            pxs.WriteLine("//Decimation=1");
            pxs.WriteLine("//Profile=None //Use a fast profile");
            pxs.WriteLine("//UpProfDur=15 // Rise time is 15us - not used");
            pxs.WriteLine("//DownProfDur=15 // Fall time of 15us - not used");
            pxs.WriteLine("// Define two markers");
            pxs.WriteLine("Mkr1=General");
            pxs.WriteLine("Mkr2=General");
            pxs.WriteLine("//Set up Marker 1 as end of waveform pulse");
            pxs.WriteLine("Marker 1");
            // Unlike the pulse marker files, both markers here cover the final 60 samples; a frame
            // of 85800 samples gives 85740,85800.
            str = Convert.ToString(TotalSamples - 60) + "," + Convert.ToString(TotalSamples);
            pxs.WriteLine(str);
            pxs.WriteLine("//Set up Marker 2 as end of waveform pulse");
            pxs.WriteLine("Marker 2");
            pxs.WriteLine(str);
            pxs.Close();

            //Write the AIQ parameters
            IsItAChirp = true;
            // Packaged with true after the marker file is closed; its relative level is changed
            // afterwards.
            PackageFixedPulseStreamAIQ(IqFileName, AiqFileName, MkrFileName, TotalSamples, NumberOfPulses, SamplingRate, true);

            //Set the relative level of the non-linear FM to the -3.0103dB level compared to the linear FM segment in order to stay within the acceptable +-3dB limits of the standard.
            ChangeRelRms(AiqFileName, IqFileName, -3.0103);

            //Read the Type5 configuration file into the PXS text file
            string path = Misc.Load_Settings.ProgramFiles_Location + @"Resources\RadarGenerator\Torvenex_PXS_for_DFS_SigGen - TYPE5 PART1.txt";

            // Read each line of the file into a string array. Each element
            // of the array is one line of the file.
            ReadText = System.IO.File.ReadAllLines(path);

            // Copies the opening block of the PXS file from the resource text ahead of the
            // generated sequence section.
            foreach (string line in ReadText)
            {
                DfsType5PxsFile.WriteLine(line);
            }

            DfsType5PxsFile.WriteLine("<section name=\"ArbSequencemode\" version=\"1\">");
            DfsType5PxsFile.WriteLine("<key name=\"StopAddress\">0</key>");
            // List sections are named L - 1, so ArbFileNumber - 1 is the zero-based index of the
            // final end-marker entry.
            DfsType5PxsFile.WriteLine("<key name=\"StartAddress\">" + (ArbFileNumber - 1) + "</key>");
            DfsType5PxsFile.WriteLine("<key name=\"RepeatCount\">1</key>");
            DfsType5PxsFile.WriteLine("<key name=\"CurrentAddress\">0</key>");
            DfsType5PxsFile.WriteLine("<key name=\"ExportAddress\">false</key>");
            DfsType5PxsFile.WriteLine("<key name=\"RepeatMode\">RepeatModeSingle</key>");
            DfsType5PxsFile.WriteLine("<key name=\"GuiTriggerType\">TrigTypeSoftware</key>");
            DfsType5PxsFile.WriteLine("<key name=\"TriggerType\">TrigTypeSoftware</key>");
            DfsType5PxsFile.WriteLine("<key name=\"ExtTrigPolarity\">PolPositive</key>");
            DfsType5PxsFile.WriteLine("<key name=\"IntStepSource\">IntStepSoftware</key>");
            DfsType5PxsFile.WriteLine("<key name=\"ExtStepSource\">IntStepLvdsSpare2</key>");
            DfsType5PxsFile.WriteLine("<key name=\"AddressSource\">ASInternal</key>");
            DfsType5PxsFile.WriteLine("<key name=\"InternalAddrSource\">AddrSrcInternal</key>");
            DfsType5PxsFile.WriteLine("<key name=\"ExternalAddrSource\">AddrSrcTriggerBus</key>");
            DfsType5PxsFile.WriteLine("<key name=\"SoftwareAddrSource\">AddrSrcInternal</key>");
            DfsType5PxsFile.WriteLine("<key name=\"HardwareAddrSource\">AddrSrcInternal</key>");
            DfsType5PxsFile.WriteLine("<key name=\"ArmTriggerSource\">MatrixsgMatrixFrontSMB</key>");
            DfsType5PxsFile.WriteLine("<section name=\"List Values\" version=\"1\">");
            DfsType5PxsFile.WriteLine("<key name=\"count\">128</key>");

            //Write the key value pairs for each pulse signal file
            for (int L = 1; L <= ArbFileNumber; L++)
            {
                // Play-list slots 1 to ArbFileNumber become sections 0 to ArbFileNumber - 1. Each
                // carries the shared frequency and level, its own play count and its file path.
                DfsType5PxsFile.WriteLine("<section name=\"" + (L - 1) + "\" version=\"1\">");
                // Frequency is written as RequiredFrequency/1000 followed by the text e+09, so the
                // number is in units of 1e9.
                DfsType5PxsFile.WriteLine("<key name=\"Frequency\">" + (RequiredFrequency / 1000) + "e+09</key>");
                DfsType5PxsFile.WriteLine("  <key name=\"Level\">" + RequiredPowerLevel + "</key>");
                DfsType5PxsFile.WriteLine("  <key name=\"LevelMode\">2</key>");
                DfsType5PxsFile.WriteLine("  <key name=\"LevelModeRms\">0</key>");
                DfsType5PxsFile.WriteLine("  <key name=\"RFState\">1</key>");
                DfsType5PxsFile.WriteLine("  <key name=\"PlayCount\">" + Type5WaveformPlayCycles[L] + "</key>");
                DfsType5PxsFile.WriteLine("  <key name=\"ArbFile\">" + WorkingDirectory + FileDirectory + Type5WaveformNames[L] + "</key>");
                DfsType5PxsFile.WriteLine("</section>");

            }
            // The remaining sections, up to name 126, are filled with blank entries at level -136
            // with no file.
            for (int j = ArbFileNumber + 1; j <= 127; j++)
            {

                DfsType5PxsFile.WriteLine("<section name=\"" + (j - 1) + "\" version=\"1\">");
                DfsType5PxsFile.WriteLine("<key name=\"Frequency\">2e+09</key>");
                DfsType5PxsFile.WriteLine("  <key name=\"Level\">-136</key>");
                DfsType5PxsFile.WriteLine("  <key name=\"LevelMode\">2</key>");
                DfsType5PxsFile.WriteLine("  <key name=\"LevelModeRms\">0</key>");
                DfsType5PxsFile.WriteLine("  <key name=\"RFState\">1</key>");
                DfsType5PxsFile.WriteLine("  <key name=\"PlayCount\">1</key>");
                DfsType5PxsFile.WriteLine("  <key name=\"ArbFile\"></key>");
                DfsType5PxsFile.WriteLine("</section>");

            }

            path = "Resources\\RadarGenerator\\" + "Torvenex_PXS_for_DFS_SigGen - PART3.txt";
            // Read each line of the file into a string array. Each element
            // of the array is one line of the file.
            ReadText = System.IO.File.ReadAllLines(path);

            // Closes the open sections, including List Values and ArbSequencemode, before the arb
            // catalogue begins.
            DfsType5PxsFile.WriteLine("</section>");
            DfsType5PxsFile.WriteLine("</section>");
            DfsType5PxsFile.WriteLine("</section>");
            DfsType5PxsFile.WriteLine("<section name=\"ArbManager\" version=\"2\">");
            DfsType5PxsFile.WriteLine("<section name=\"Arb Catalogue\" version=\"2\">");
            DfsType5PxsFile.WriteLine("<key name=\"SingleShot\">False</key>");
            DfsType5PxsFile.WriteLine("<key name=\"Playing\">False</key>");
            DfsType5PxsFile.WriteLine("<key name=\"SelectedFile\"></key>");
            DfsType5PxsFile.WriteLine("<key name=\"SelectedFileRel\"></key>");

            // Keys 0 to 2 are the three fixed files written next; pulse files are numbered from 3
            // upward.
            int keyIndex = 3;

            // Catalogue count is three fixed files plus one file per chirp pulse. The fixed files
            // take keys 0 to 2 and the pulse files start at key 3.
            DfsType5PxsFile.WriteLine("<key name=\"ArbFileCount\">" + (TotalPulses + 3) + "</key>");
            str = WorkingDirectory + FileDirectory + "\\1msOffTime With Start Marker.aiq</key>";
            DfsType5PxsFile.WriteLine("          <key name=\"0\">" + str);
            DfsType5PxsFile.WriteLine("          <key name=\"0Rel\"></key>");
            str = WorkingDirectory + FileDirectory + "\\1msOffTime Without Marker.aiq</key>";
            DfsType5PxsFile.WriteLine("          <key name=\"1\">" + str);
            DfsType5PxsFile.WriteLine("          <key name=\"1Rel\"></key>");
            str = WorkingDirectory + FileDirectory + "\\FractionalOffTime With End Marker.aiq</key>";
            DfsType5PxsFile.WriteLine("          <key name=\"2\">" + str);
            DfsType5PxsFile.WriteLine("          <key name=\"2Rel\"></key>");

            // Scans the play list from slot 3 and keeps only names not ending in Marker.aiq. This
            // skips every repeat of the three fixed files, so only pulse files get keys. Every
            // name here is longer than the 10 characters Substring needs.
            for (int T = 3; T <= ArbFileNumber; T++)
            {
                str = Type5WaveformNames[T];
                str = str.Substring(str.Length - 10, 10);

                if (str != "Marker.aiq")
                {
                    DfsType5PxsFile.WriteLine("          <key name=\"" + keyIndex + "\">" + WorkingDirectory + FileDirectory + Type5WaveformNames[T] + "</key>");
                    DfsType5PxsFile.WriteLine("          <key name=\"" + keyIndex + "Rel\"></key>");
                    keyIndex++;
                }
            }

            path = "Resources\\RadarGenerator\\" + "Torvenex_PXS_for_DFS_SigGen - PART5.txt";
            // Read each line of the file into a string array. Each element
            // of the array is one line of the file.
            ReadText = System.IO.File.ReadAllLines(path);

            // Copies the closing block from the resource text after the catalogue entries.
            foreach (string line in ReadText)
            {
                DfsType5PxsFile.WriteLine(line);
            }

            DfsType5PxsFile.Close();

            Thread.Sleep(10);

        }
        #endregion FccType5Chirp
    }
}
