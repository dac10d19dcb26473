/*
 * Reads plain-text settings files line by line to pull out numeric values and file lists, and
 * builds timestamped output file names next to a playback file. The parsing methods share
 * delimiterChars to split each line so that the value after a matched key sits in the second
 * token. Each reader opens its own StreamReader and catches any exception, logs it to the console
 * and falls back to zero or leaves its outputs as they were. The two name builders put the current
 * local time into the name, so calls made in different seconds give different names.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace SeldaLia
{
    //Utility methods to manipulate files / strings.
    public class FileUtilities
    {
       /// <summary>
       /// Splitting on '=', whitespace and brackets turns a line such as "Samples=1000" into
       /// ["Samples", "1000"], which is why the parsers read the value from words[1].
       /// </summary>
       private static char[] delimiterChars = { ' ', '=', '\t', '\n', '[', ']' };

       /// <summary>
       /// Returns the playback length in seconds as sample count divided by sample rate, or 0.0 if
       /// either value is missing, zero or unparsable.
       /// </summary>
       public static double GetAIQFileLength(string fileName)
        {
            int sampCount = 0;
            int sampRate = 0;
            bool bothFound = false;

            try
            {
                using (StreamReader reader = new StreamReader(fileName))
                {
                    string line;
                    string[] words;

                    while ((line = reader.ReadLine()) != null)
                    {
                        words = line.Split(delimiterChars);

                        foreach (string word in words)
                        {
                            // The two lines may come in either order; the search stops once both
                            // values have been read.
                            if (Regex.IsMatch(word, "Samples", RegexOptions.IgnoreCase))
                            {
                                // A key match anywhere on the line takes the second token as its
                                // value; a non-numeric token makes int.Parse throw, and the catch
                                // returns 0.0.
                                sampCount = int.Parse(words[1]);
                                // A zero value read first never sets bothFound, so the loop keeps
                                // reading to the end of the file and then returns 0.0.
                                bothFound = sampRate > 0;
                                break;
                            }
                            else if (Regex.IsMatch(word, "SampleRate", RegexOptions.IgnoreCase))
                            {
                                sampRate = int.Parse(words[1]);
                                bothFound = sampCount > 0;
                                break;
                            }
                        }

                        if (bothFound)
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine("*** Error occurred in FileUtilities.GetAIQFileLength ***");
                return 0.0;
            }

            if (bothFound)
            {
                // For example, 1000000 samples at 500000 samples per second gives 2.0 seconds; the
                // double casts keep the fraction that integer division would drop.
                return (double)sampCount / (double)sampRate;  //returns seconds
            }
            else
                return 0.0;
        }

        /// <summary>
        /// The extension is appended as given, so it must include its dot; "C:\data\run.aiq" with
        /// ".png" becomes "C:\data\run_(MMddyyyy_HHmmss).png", with the current time in that
        /// pattern.
        /// </summary>
        public static string GetScreenCaptureFileName(string playbackFile, string imageExtension)
        {
            DateTime time = DateTime.Now;
            string directory = Path.GetDirectoryName(playbackFile);

            string fileName = Path.GetFileNameWithoutExtension(playbackFile);

            return directory + @"\" + fileName + time.ToString(@"_(MMddyyyy_HHmmss)") + imageExtension;
        }

        /// <summary>
        /// Uses the same folder, base name and timestamp pattern as the screen capture name, but
        /// always with a ".txt" extension.
        /// </summary>
        public static string GetAnalysisResultsFileName(string playbackFile)
        {
            DateTime time = DateTime.Now;
            string directory = Path.GetDirectoryName(playbackFile);
            string fileName = Path.GetFileNameWithoutExtension(playbackFile);

            return directory + @"\" + fileName + time.ToString(@"_(MMddyyyy_HHmmss)") + ".txt";
        }

        /// <summary>
        /// Finds the ArbFileCount value, then reads exactly that many following lines as the file
        /// list; fileCount and filesFound report the declared count and how many listed files
        /// exist.
        /// </summary>
        public static void GetArbFiles(string fileName, ref string[] sequencerArbFiles, ref int fileCount, ref int filesFound)
        {
            fileCount = 0;
            filesFound = 0;

            try
            {
                using (StreamReader reader = new StreamReader(fileName))
                {
                    string line;
                    string[] words;
                    int i;

                    while ((line = reader.ReadLine()) != null)
                    {
                        words = line.Split(delimiterChars);

                        foreach (string word in words)
                        {
                            if (Regex.IsMatch(word, "ArbFileCount", RegexOptions.IgnoreCase))
                            {
                                fileCount = int.Parse(words[1]);
                                break;
                            }
                        }

                        // Stops at the first line that gives a positive count, so the reader stays
                        // positioned just after it for the list that follows.
                        if (fileCount > 0)
                            break;
                    }

                    //read each line in sequence and check if it names an .aiq file
                    if (fileCount > 0)
                    {
                        // The array is only replaced when a positive count is found; otherwise the
                        // caller's array is left unchanged.
                        sequencerArbFiles = new string[fileCount];

                        for (i = 0; i < fileCount; i++)
                        {
                            line = reader.ReadLine();

                            if (line != null)
                            {
                                // A line without ".aiq" still uses up one of the fileCount slots
                                // and leaves that entry null.
                                if (line.Contains(".aiq"))
                                {
                                    line = line.Trim();  // Remove space at the beginning (there is no trim at the end)
                                    // Everything up to the first '=' is dropped,
                                    // which removes the ArbFileN= prefix. Doubled backslashes in
                                    // the path become single ones.
                                    sequencerArbFiles[i] = line.Substring(line.IndexOf('=') + 1).Replace(@"\\", @"\");

                                    if (File.Exists(sequencerArbFiles[i]))
                                        filesFound++;
                                    else
                                        sequencerArbFiles[i] = sequencerArbFiles[i].Insert(0, "ERROR: FILE NOT FOUND - ");
                                }
                            }
                            else
                                break;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine("*** Error occurred in FileUtilities.GetArbFiles ***");
            }
        }

        /// <summary>
        /// Counts the consecutive lines after the "3020 ListArb" line that contain both "ListArb"
        /// and "on", stopping at the first line that does not.
        /// </summary>
        public static int GetNumArbSeqChannels(string fileName)
        {
            int numChannels = 0;

            try
            {
                using (StreamReader reader = new StreamReader(fileName))
                {
                    string line;

                    while ((line = reader.ReadLine()) != null)
                    {
                        // If the marker line is never found, this loop reads to the end and the
                        // counting loop below reads nothing, so the result is 0.
                        if (line.Contains("3020 ListArb"))
                            break;
                    }

                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.Contains("ListArb") && line.Contains("on"))
                            numChannels++;
                        else
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine("*** Error occurred in FileUtilities.GetNumArbSeqChannels ***");
                return 0;
            }

            return numChannels;
        }
    }
}
