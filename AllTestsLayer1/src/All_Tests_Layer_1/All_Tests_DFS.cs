/*
 * Loads DFS channel-move timing values for several standards from an XML file and serves the
 * values of one chosen standard. The constructor parses every Standard element into a
 * StandardValues entry, in file order. Each entry fills in whichever of its four timing children
 * appear and leaves absent ones at zero. Setting Standard scans that list and caches the index of
 * the first matching entry; each getter then re-checks the cached entry against the chosen
 * standard and throws on a mismatch. Standard therefore has to be set after construction and
 * before any getter is read.
 */
using System;
using System.Collections.Generic;
using Misc;

namespace All_Tests_Layer_1
{
    /// <summary>
    /// Class to handle all the values for a DFS Standard
    /// </summary>
    public class StandardValues{
        Standards_t standard;
        double t1ToPoint1ChannelMoveTime;
        double t1ToPoint2ChannelMoveTime;
        double allowedAggregatePoint1ToPoint2ChannelMoveTime;
        double allowedAggregateT1ToPoint1ChannelMoveTime;

        /// <summary>
        /// The Standard to which this entry in the file applies
        /// </summary>
        public Standards_t Standard
        {
            get { return standard; }
            set { standard = value; }
        }
        public double T1ToPoint1ChannelMoveTime
        {
            get { return t1ToPoint1ChannelMoveTime; }
            set { t1ToPoint1ChannelMoveTime = value; }
        }
        public double T1ToPoint2ChannelMoveTime
        {
            get { return t1ToPoint2ChannelMoveTime; }
            set { t1ToPoint2ChannelMoveTime = value; }
        }
        public double AllowedAggregatePoint1ToPoint2ChannelMoveTime
        {
            get { return allowedAggregatePoint1ToPoint2ChannelMoveTime; }
            set { allowedAggregatePoint1ToPoint2ChannelMoveTime = value; }
        }
        public double AllowedAggregateT1ToPoint1ChannelMoveTime
        {
            get { return allowedAggregateT1ToPoint1ChannelMoveTime; }
            set { allowedAggregateT1ToPoint1ChannelMoveTime = value; }
        }
    }
    public class StandardsSpecificValues
    {
        /// <summary>
        /// Index into values of the entry for the chosen standard; it starts at 0 and only the
        /// Standard setter changes it, and only when a match is found.
        /// </summary>
        int standardIndex;
        Standards_t standard;

        public Standards_t Standard
        {
            get { return standard; }
            set { 
                standard = value;
                // The first match wins, so a later entry with the same agency is never used. If
                // nothing matches, standardIndex keeps its previous value.
                for (int i = 0; i < values.Count; i++)
                {
                    if (values[i].Standard == standard)
                    {
                        standardIndex = i;
                        break;
                    }
                }
            }
        }
        List<StandardValues> values;
       
        public double T1ToPoint1ChannelMoveTime
        {
            get {
            // When the chosen standard has no entry, the cached index still points at another
            // standard's entry, and this check throws rather than return that entry's time.
            if (values[standardIndex].Standard == standard)
                return values[standardIndex].T1ToPoint1ChannelMoveTime;
            else
                throw new Exception("Missmatch in standards");
            }        
        }
        public double T1ToPoint2ChannelMoveTime
        {
            get {
                if (values[standardIndex].Standard == standard)
                return values[standardIndex].T1ToPoint2ChannelMoveTime;
            else
                throw new Exception("Missmatch in standards");
            }        
        }
        public double AllowedAggregatePoint1ToPoint2ChannelMoveTime
        {
            get {
                if (values[standardIndex].Standard == standard)
                return values[standardIndex].AllowedAggregatePoint1ToPoint2ChannelMoveTime;
            else
                throw new Exception("Missmatch in standards");
            }        
        }
        public double AllowedAggregateT1ToPoint1ChannelMoveTime
        {
            get {
                if (values[standardIndex].Standard == standard)
                return values[standardIndex].AllowedAggregateT1ToPoint1ChannelMoveTime;
            else
                throw new Exception("Missmatch in standards");
            }        
        }
        /// <summary>
        /// The whole file is read here, so a missing file, an unparsable agency or an unknown
        /// element makes the constructor itself throw.
        /// </summary>
        public StandardsSpecificValues(string filename)
        {
            ReadStandardsFile(filename);
        }

        void ReadStandardsFile(string filename){
            values = new List<StandardValues>();
            using (System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(fs))
            {
                // Each pass finds one Standard element, reads its children and appends one entry;
                // the reader is left either on the next Standard start element or at end of input.
                while (!reader.EOF)
                {
                    // Look for a strart of a Standard entry
                    for (; (reader.MoveToContent() != System.Xml.XmlNodeType.Element || reader.Name != "Standard") 
                        && !reader.EOF; reader.Read());
                    // Store the agency name
                    reader.MoveToAttribute("Agency");
                    Standards_t agency = Standards_t.ETSI301;
                    // The Agency text must match a Standards_t member name with the same casing,
                    // since this TryParse overload is case-sensitive; it also accepts numeric
                    // text.
                    if (Enum.TryParse<Standards_t>(reader.Value, out agency) == false)
                        throw new Exception(string.Format("Failed to understand the agency '{0}'", reader.Value));

                    StandardValues newValues = new StandardValues();
                    newValues.Standard = agency;
                    // move on to the first entry
                    reader.Read();
                    do
                    {
                        // Skips end tags, whitespace and other non-element nodes until the next
                        // element start or end of input.
                        for (; !reader.EOF && reader.MoveToContent() != System.Xml.XmlNodeType.Element; reader.Read());

                        // Stopping on the next Standard start element leaves the reader there, so
                        // the outer loop's search finds that entry straight away.
                        if (reader.EOF || reader.Name == "Standard")
                            break;
                        switch (reader.Name)
                        {
                            case "T1ToPoint1ChannelMoveTime":
                                // Moves onto the text node. An empty element gives an empty Value,
                                // so double.Parse throws. Parsing uses the invariant culture's
                                // decimal separator.
                                reader.Read();
                                newValues.T1ToPoint1ChannelMoveTime = double.Parse(reader.Value, System.Globalization.CultureInfo.InvariantCulture);
                                break;
                            case "T1ToPoint2ChannelMoveTime":
                                reader.Read();
                                newValues.T1ToPoint2ChannelMoveTime = double.Parse(reader.Value, System.Globalization.CultureInfo.InvariantCulture);
                                break;
                            case "AllowedAggregatePoint1ToPoint2ChannelMoveTime":
                                reader.Read();
                                newValues.AllowedAggregatePoint1ToPoint2ChannelMoveTime = double.Parse(reader.Value, System.Globalization.CultureInfo.InvariantCulture);
                                break;
                            case "AllowedAggregateT1ToPoint1ChannelMoveTime":
                                reader.Read();
                                newValues.AllowedAggregateT1ToPoint1ChannelMoveTime = double.Parse(reader.Value, System.Globalization.CultureInfo.InvariantCulture);
                                break;
                            default:
                                // Any child element name other than the four timing names aborts
                                // the whole read.
                                throw new Exception("Entry not understood when reading standards values");
                        }
                    } while (!reader.EOF);
                    // The entry is added even if some timings were absent; those stay at 0.
                    values.Add(newValues);
                }
            }
        }
    }
}
