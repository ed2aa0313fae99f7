namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    using System.IO;
    using Components;
    using Core.Trace;

    /// <summary>
    /// The tab file reader is a simple static class that does all the i/o of reading the tab file.
    /// </summary>
    public static class TabFileReader
    {
        #region Public Interface

        /// <summary>
        /// Method that reads the tab file and created the tab file items.
        /// </summary>
        /// <param name="tabFile">The tab file that was selected</param>
        /// <returns>A Tab File</returns>
        public static TabFile ReadFile(FileSystemInfo tabFile)
        {
            TabFile tabFileRead = null;

            // A missing file fails with an IndoorDataException that has no inner exception, before
            // any read.
            if (!tabFile.Exists)
            {
                string message = "Unable to find the specified file: " + tabFile.FullName;

                throw new IndoorDataException(message, null);
            }

            try
            {
                tabFileRead = TabFile.ReadFromFile(tabFile);
            }
            catch (TabFileException e)
            {
                // Only TabFileException is logged and wrapped. Other exceptions from ReadFromFile
                // reach the caller unchanged.
                Tracer.Write(TraceCategory.NorriraWindowsPinpointCommon, TraceEventType.Error, e.ToString());

                throw new IndoorDataException("Could not read from .tab file", e);
            }

            return tabFileRead;
        }

        #endregion
    }
}
