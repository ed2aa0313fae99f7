/*
 * Loads PESQ result XML files for one phone number and time span into a single DataSet, then
 * records the earliest and latest StartTime found in it. InitializeDatasource walks each calendar
 * day in the span and asks FindXmlDirectory for that day's folder. It reads every *.xml file in
 * that folder into the shared PesqDataSet, then scans all rows for the time bounds. The DataSet is
 * kept between calls and emptied at each new initialization, so only the latest request's rows
 * remain.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Merge.PesqMerge
{
    /// <summary>
    /// Class containing a PESQ XML data source
    /// </summary>
    public partial class PesqXmlDatasource : PesqDatasource
    {
        /// <summary>
        /// Initializes the data source.
        /// </summary>
        /// <param name="path">XML File path.</param>
        public void InitializeDatasource(string path, UtcTime start, UtcTime stop, string phoneNumber, string index, int subCause)
        {
            LogIndex = index;
            PhoneNumber = phoneNumber;
            SubCause = subCause;

            // The DataSet is created once with invariant culture and then reused; Clear drops the
            // previous call's rows so files from an earlier span do not mix in.
            if (PesqDataSet == null)
            {
                PesqDataSet = new DataSet();
                PesqDataSet.Locale = CultureInfo.InvariantCulture;
            }
            else
            {
                PesqDataSet.Clear();
            }

            // Steps one whole day at a time with both ends inclusive, so a span from 23:00 on one
            // day to 01:00 two days later visits three day folders.
            for (DateTime dateTime = start.Time.Date; dateTime <= stop.Time.Date; dateTime = dateTime.AddDays(1))
            {
                string dir = FindXmlDirectory(path, phoneNumber, dateTime);
                if (!string.IsNullOrEmpty(dir))
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(dir);
                    foreach (FileInfo file in dirInfo.EnumerateFiles("*.xml"))
                    {
                        FileStream fileStream = null;
                        try
                        {
                            try
                            {
                                fileStream = new FileStream(file.FullName, FileMode.Open);
                                XmlTextReader xmlReader = new XmlTextReader(fileStream);
                                // Stops the reader from resolving external DTDs or entities
                                // referenced by the file.
                                xmlReader.XmlResolver = null;
                                // Moves past the XML declaration, comments and whitespace to the
                                // root element before ReadXml adds the file's rows to the
                                // accumulated tables.
                                xmlReader.MoveToContent();
                                PesqDataSet.ReadXml(xmlReader);
                            }
                            catch (Exception e)
                            {
                                // A file that fails to open or parse is logged and skipped, and
                                // the loop goes on with the next file.
                                Tracer.Write(TraceCategory.Resource, TraceEventType.Error, "PESQ Error saving result {0}", new object[] { e.Message });
                            }
                        }
                        finally
                        {
                            if (fileStream != null)
                            {
                                fileStream.Close();
                            }
                        }
                    }
                }
            }

            UtcTime firstTime = new UtcTime();
            UtcTime lastTime = new UtcTime();
            bool first = true;

            //Get time boundaries for log files.
            if (PesqDataSet.Tables.Count > 0 && PesqDataSet.Tables[0].Rows.Count > 0)
            {
                // All tables are scanned; the first valid row seeds both bounds through the first
                // flag, and later rows only widen them.
                foreach (DataTable table in PesqDataSet.Tables)
                {
                    foreach (DataRow r in table.Rows)
                    {
                        try
                        {
                            // Times are compared after ToUniversalTime, so values without a UTC
                            // kind are treated as local time; only a FormatException is caught,
                            // which skips just that row.
                            DateTime currTime = Convert.ToDateTime(r["StartTime"], CultureInfo.InvariantCulture);
                            if (first || firstTime.Time > currTime.ToUniversalTime())
                            {
                                firstTime.Time = currTime.ToUniversalTime();
                            }
                            if (first || lastTime.Time < currTime.ToUniversalTime())
                            {
                                lastTime.Time = currTime.ToUniversalTime();
                            }

                            first = false;
                        }
                        catch (FormatException)
                        {
                            //Ignore time stamps of invalid format.
                        }
                    }
                }
            }

            // If no row has a usable StartTime, both bounds stay as newly constructed UtcTime
            // values.
            FirstMessageTime = firstTime;
            LastMessageTime = lastTime;
        }

        private static string FindXmlDirectory(string path, string phoneNumber, DateTime date)
        {
            string dir = null;

            // Builds path/yyyy-MM-dd/phoneNumber as a URI and takes its unescaped absolute path;
            // new Uri throws if path does not form an absolute URI.
            string uri = path + "/" + date.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "/" + phoneNumber;
            Uri tryUri = new Uri(uri);
            dir = Uri.UnescapeDataString(tryUri.AbsolutePath);
            if (Directory.Exists(dir))
            {
                return dir;
            }

            //Try the other way around.
            if (phoneNumber.StartsWith("+", StringComparison.OrdinalIgnoreCase))
            {
                // A number given as +4612 is retried as 004612; a number without a leading plus
                // gets no second try and yields null.
                phoneNumber = "00" + phoneNumber.Substring(1);
                uri = path + "/" + date.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "/" + phoneNumber;
                tryUri = new Uri(uri);
                dir = Uri.UnescapeDataString(tryUri.AbsolutePath);
                if (Directory.Exists(dir))
                {
                    return dir;
                }
            }
            else
            {
                return null;
            }

            return null;
        }
    }
}
