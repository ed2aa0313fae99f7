namespace NORRIRA.Core.Utilities
{
    using System;
    using System.IO;

    using Properties;
    using Trace;
    using Microsoft.Ccr.Core;

    /// <summary>
    /// A class to convert base64 encoded data to and from 
    /// binary form.
    /// </summary>
    /// <remarks>
    /// As this class is typically called within service code,
    /// exceptions are traced at the Error TraceEventType 
    /// before being rethrown.
    /// </remarks>
    public static class Base64Converter
    {
        /// <summary>
        /// Converts a binary file into a base64 encoded string.
        /// </summary>
        /// <param name="filename">Path of the file to convert.</param>
        /// <returns>base64 data as a string.</returns>
        public static string ToBase64(string filename)
        {
            byte[] data;

            try
            {
                using (FileStream s = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    data = new byte[s.Length];
                    s.Read(data, 0, (int)s.Length);
                }
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Error, e.ToString());
                throw;
            }

            string convertedData = string.Empty;

            try
            {
                convertedData = Convert.ToBase64String(data, 0, data.Length);
            }
            catch (ArgumentNullException)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Error, Resources.ErrorConvertBase64File);
                throw;
            }

            return convertedData;
        }

        /// <summary>
        /// Converts a base64 encoded string into a binary file.
        /// </summary>
        /// <param name="base64Data">base64 encoded information.</param>
        /// <param name="filename">Destination of file.</param>
        /// <param name="overwrite">Optional overwrite. Default will error if file exists.</param>
        public static void FromBase64(string base64Data, string filename, bool overwrite = false)
        {
            if (!overwrite && File.Exists(filename))
            {
                throw new InvalidOperationException(Resources.FileExistsAndOverwriteFalse);
            }

            try
            {
                using (FileStream s = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    byte[] data = Convert.FromBase64String(base64Data);
                    s.Write(data, 0, data.Length);
                }
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Error, e.ToString());
                throw;
            }
        }
    }
}
