/*
 * Reads a text file line by line into a read-only list of strings. A missing file is rejected
 * before anything is opened. Errors while reading are logged and stored, then thrown once the
 * reader is closed; most are wrapped in IndoorDataException.
 */
namespace NORRIRA.Windows.Pinpoint.Common
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using Core.Trace;
    using IndoorData;

    /// <summary>
    /// Reads the content of a text file. Encodes with UTF-8 is assumed.
    /// Exceptions that occur are forwarded as IndoorDataExceptions with information
    /// what went wrong.
    /// </summary>
    public sealed class TextFileReader
    {
        #region Private Interface

        /// <summary>
        /// Prevents a default instance of the TextFileReader class from being created.
        /// </summary>
        private TextFileReader()
        {
        }

        #endregion

        #region Public Interface

        /// <summary>
        /// Reads the text from text file. Uses UTF-8 as encoding.
        /// </summary>
        /// <param name="file">File to read</param>
        /// <returns>Read string</returns>
        public static ReadOnlyCollection<string> ReadFile(FileSystemInfo file)
        {
            // The file must exist beforehand; otherwise an IndoorDataException with no inner
            // exception is thrown.
            if (!file.Exists)
            {
                string message = "Unable to find the specified file: " + file.FullName;

                throw new IndoorDataException(message, null);
            }

            List<string> fileContent = new List<string>();
            string line;
            Exception occurredException = null;
            // Only errors thrown while reading lines are caught, because the constructor is
            // outside the try. StreamReader defaults to UTF-8 and detects a byte order mark.
            using (StreamReader reader = new StreamReader(file.FullName))
            {
                try
                {
                    // ReadLine strips line terminators, and blank lines are kept as empty strings.
                    // An empty file gives an empty collection.
                    while ((line = reader.ReadLine()) != null)
                    {
                        fileContent.Add(line);
                    }
                }
                catch (IOException e)
                {
                    occurredException = new IndoorDataException("Could not read from file", e);
                    Tracer.Write(TraceCategory.NorriraWindowsPinpointCommon, TraceEventType.Error, e.ToString());
                }
                catch (OutOfMemoryException e)
                {
                    // OutOfMemoryException is logged but rethrown as-is rather than wrapped.
                    occurredException = e;
                    Tracer.Write(TraceCategory.NorriraWindowsPinpointCommon, TraceEventType.Error, e.ToString());
                }
                catch (ArgumentNullException e)
                {
                    // ArgumentNullException and ArgumentOutOfRangeException derive from
                    // ArgumentException, so their catches must come before the general one.
                    occurredException = new IndoorDataException("Could not read from file", e);
                    Tracer.Write(TraceCategory.NorriraWindowsPinpointCommon, TraceEventType.Error, e.ToString());
                }
                catch (ArgumentOutOfRangeException e)
                {
                    occurredException = new IndoorDataException("Could not read from file", e);
                    Tracer.Write(TraceCategory.NorriraWindowsPinpointCommon, TraceEventType.Error, e.ToString());
                }
                catch (ArgumentException e)
                {
                    occurredException = new IndoorDataException("Could not read from file", e);
                    Tracer.Write(TraceCategory.NorriraWindowsPinpointCommon, TraceEventType.Error, e.ToString());
                }

                if (occurredException != null)
                {
                    // The reader is closed before the stored exception is thrown; the using block
                    // would dispose it again harmlessly.
                    reader.Close();
                    throw occurredException;
                }

                reader.Close();
            }

            // AsReadOnly wraps the list, so callers cannot add or remove lines.
            return fileContent.AsReadOnly();
        }
        #endregion
    }
}
