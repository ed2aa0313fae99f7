/*
 * Finds a per-phone XML log inside a day-named folder, loads it into a DataSet, and hands out its
 * event rows one at a time as PESQ uplink values. Open must run first. It builds the path from the
 * root directory, date, phone number and log index, then reads the XML into the shared DataSet.
 * Each GetUlValue call converts one row, removes it and returns it. Once no usable row is left,
 * the call returns false and the DataSet is emptied. Numbers are parsed with the current culture
 * after dots are swapped for its decimal separator.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Data;
using System.Xml;

using System.Diagnostics;

namespace PesqClient
{
    /// <summary>
    /// Interface for reading Pesq ul RS logs (xml files) interface.
    /// </summary>
    public interface IPesqUl
    {
        /// <summary>
        /// Read file.
        /// </summary>
        /// <param name="dlvalues">Structure contains logfile name, phone number and time.</param>
        bool Open(PesqDLValues dlvalues);

        /// <summary>
        /// Get MOS value and Euclidean distance (Sentence) from the file
        /// </summary>
        /// <param name="ulValues"></param>
        bool GetUlValue(out PesqULValues ulValues);
    }
    /// <summary>
    /// Class for reading Pesq ul from xml files.
    /// </summary>
    public class PesqUl : IPesqUl
    {
        /// <summary>
        /// Shared state: Open fills it, and GetPesqValues removes rows as it returns them and
        /// clears it when none are left.
        /// </summary>
        private DataSet m_dataSet = new DataSet();

        public bool Open(PesqDLValues dlvalues)
        {
            string fileName;
            // Both steps must succeed. A file that can't be found or XML that can't be read yields
            // false.
            if (FindFile(dlvalues, out fileName) == true)
            {
                if (ReadXmlFile(fileName, dlvalues.logindex) == true)
                {
                    return true;
                }
            }
            return false;
        }
        public bool GetUlValue(out PesqULValues ulValues)
        {
            ulValues.reltime = 0;
            ulValues.type = 0;
            ulValues.value = 0.0;
            ulValues.sentence = 0.0;

            // The fields are zeroed first because C# requires an out parameter to be assigned.
            // GetPesqValues zeroes them again and then fills them from the next row.
            return GetPesqValues(out ulValues);
        }

        /// <summary>
        /// Find right file depending on time.
        /// </summary>
        private bool FindFile(PesqDLValues dlvalues, out string filename)
        {
            filename = "";
            DateTime dt = dlvalues.dt;
            string date = dt.Date.ToString("yyyyMMdd");
            string root = dlvalues.rootdir;
            // The path has the form rootdir\yyyyMMdd\phoneno\logindex.XML. For example, phone 123
            // and index 7 give a file 7.XML in folder 123 inside the day folder.
            string tempfile = String.Format("{0}\\{1}.XML", dlvalues.phoneno, dlvalues.logindex.ToString());
            string fullfile = Path.Combine(dlvalues.rootdir, Path.Combine(date, tempfile));
            try
            {
                if (File.Exists(fullfile) == true)
                {
                    filename = fullfile;
                    return true;
                }
                else
                {
                    // seek surrounding days
                    // if time is before noon, then seek day before
                    if (dt.Hour < 12)
                    {
                        // Only one neighbouring day is tried. An hour below 12, such as 9, tries
                        // the previous day's folder, while the else branch tries the following
                        // day's.
                        dt = dt.AddDays(-1.0);
                        date = dt.Date.ToString("yyyyMMdd");
                        fullfile = Path.Combine(dlvalues.rootdir, Path.Combine(date, tempfile));
                        if (File.Exists(fullfile) == true)
                        {
                            filename = fullfile;
                            return true;
                        }
                    }
                    else
                    {   // get day after
                        dt = dt.AddDays(1.0);
                        date = dt.Date.ToString("yyyyMMdd");
                        fullfile = Path.Combine(dlvalues.rootdir, Path.Combine(date, tempfile));
                        if (File.Exists(fullfile) == true)
                        {
                            filename = fullfile;
                            return true;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors while probing the disk are logged and reported as file not found.
                Trace.WriteLine(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Read XML file to DataSet structure
        /// </summary>
        private bool ReadXmlFile(string filePath, int logIndex)
        {
            bool retVal = true;
            try
            {
                // FileMode.Open throws if the file is gone, and the catch turns that into false.
                using (FileStream fs = new FileStream(filePath, FileMode.Open))
                {
                    XmlTextReader r = new XmlTextReader(fs);
                    // With no resolver, external DTDs or entities referenced by the log are not
                    // fetched.
                    r.XmlResolver = null;
                    // This skips the XML declaration and whitespace, so ReadXml starts on the root
                    // element and infers tables and columns from the structure.
                    r.MoveToContent();
                    m_dataSet.ReadXml(r);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Get single MOS and Euclidean distance values from dataset
        /// </summary>
        /// <param name="ulValues"></param>
        private bool GetPesqValues(out PesqULValues ulValues)
        {
            ulValues.reltime = 0;
            ulValues.type = 0;
            ulValues.value = 0.0;
            ulValues.sentence = 0.0;
                
            bool retVal = false;
            bool convertDots = false;
            string temp;
            string stdDecSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            if (stdDecSep != ".")
            {
                convertDots = true;
            }
            // Only the first table's row count gates the search. When that table is empty, nothing
            // is read and the DataSet is cleared.
            if (m_dataSet.Tables.Count > 0 && m_dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataTable dataTable in m_dataSet.Tables)
                {
                    foreach (DataRow datRow in dataTable.Rows)
                    {
                        try
                        {
                            //Root.LogIndex;RelTime;EventID;EventParam1;EventParam2;RsRegs;ImageText  
                            ulValues.reltime = Convert.ToInt32(datRow["RELTIME"]);
                            ulValues.type = Convert.ToInt32(datRow["EVENTID"]);
                            // Rows whose first parameter contains a semicolon are skipped but not
                            // removed, so they are visited again on later calls. By this point
                            // reltime and type have already been taken from that row.
                            if (Convert.ToString(datRow["EVENTPARAM1"]).Contains(";") == true)
                                continue;
                            if (convertDots == true)
                            {
                                temp = Convert.ToString(datRow["EVENTPARAM1"]);
                                string temp2 = temp.Replace(".", stdDecSep);
                                ulValues.value = Convert.ToDouble(temp2);

                            }
                            else
                            {
                                ulValues.value = Convert.ToDouble(datRow["EVENTPARAM1"]);
                            }
                            // The second parameter gets the same separator handling as the first.
                            ulValues.sentence = convertDots ? Convert.ToDouble(Convert.ToString(datRow["EVENTPARAM2"]).Replace(".", stdDecSep)) : Convert.ToDouble(datRow["EVENTPARAM2"]);

                            // Removing the row consumes it, so the next call returns the following
                            // one. Returning at once stops the enumeration over the changed
                            // collection.
                            dataTable.Rows.Remove(datRow);
                            return true;

                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(ex.Message);
                            // A row that fails conversion is removed from the table, and the
                            // search continues with the following rows.
                            dataTable.Rows.Remove(datRow);
                            // Each retry sees one row fewer, so the recursion ends when the table
                            // runs out of rows.
                            return GetPesqValues(out ulValues);
                        }
                    }
                }
            }
            // This is reached when no convertible row remains. The DataSet is emptied, so another
            // Open is needed before further values.
            m_dataSet.Clear();
            return retVal;
        }
    }

    /// <summary>
    /// Structure holding the values used to locate a log file.
    /// </summary>
    public struct PesqDLValues
    {
        /// <summary>
        /// This is the base folder holding one subfolder per day, named yyyyMMdd.
        /// </summary>
        public string rootdir;
        /// <summary>
        /// This is the file name without its .XML extension.
        /// </summary>
        public int logindex;
        /// <summary>
        /// This is the subfolder inside the day folder.
        /// </summary>
        public string phoneno;
        /// <summary>
        /// It selects the day folder, and its hour decides which neighbouring day is tried as a
        /// fallback.
        /// </summary>
        public DateTime dt;
    }
    /// <summary>
    /// One row fills these fields: type from EVENTID, reltime from RELTIME, value from EVENTPARAM1
    /// and sentence from EVENTPARAM2.
    /// </summary>
    public struct PesqULValues
    {
        public int type;
        public int reltime;
        public double value;
        public double sentence;
    }
}
