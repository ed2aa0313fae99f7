using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace NORRIRA.PinpointMap.MtuLogfile
{
    public class MtuLogfileReader : IDisposable
    {
        #region Private Members

        private bool m_disposed;

        /// <summary>
        /// Where the Logfile contents will be Read from.
        /// </summary>
        private BinaryReader m_reader;

        /// <summary>
        /// The opened Logfile
        /// </summary>
        private FileStream m_fileStream;

        /// <summary>
        /// The contents of the Logfile Header
        /// </summary>
        private byte[] m_fileHeader;

        /// <summary>
        /// The size of the Logfile in Bytes, pulled from the Logfile Information Frame
        /// </summary>
        private long m_logfileSize;

        /// <summary>
        /// Completion of the Logfile in Percent, calculated by Logfile Size and Byte Position inside the file
        /// </summary>
        private int m_progress;

        #endregion

        #region Public Methods

        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "m_reader",
            Justification = "Disposed in Dispose method via Dispose(bool) method"),
         SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "m_fileStream",
             Justification = "Disposed in Dispose method via Dispose(bool) method")]
        public void Dispose()
        {
            // Call the Dispose method below
            Dispose(true);

            // Tell the GC to NOT run the Finalize call, b/c the class has already been disposed
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The Constructor
        /// </summary>
        /// <param name="fileName">fileName is where the Logfile will be read from</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope",
            MessageId = "m_fileStream",
            Justification = "Disposed in Dispose method via Dispose(bool) method"),
         SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "m_reader",
             Justification = "Disposed in Dispose method via Dispose(bool) method")]
        public MtuLogfileReader(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException(Resources.TA_ARG_EXPT, fileName);
            }

            m_fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            m_reader = new BinaryReader(m_fileStream);

            #region Logfile Header

            m_fileHeader = m_reader.ReadBytes(16);

            #endregion
        }


        /// <summary>
        /// To close the opened file
        /// </summary>
        public void Close()
        {
            m_reader.Close();
            m_fileStream.Close();
        }


        /// <summary>
        /// Returns the contents of the Logfile Header as a byte array
        /// </summary>
        /// <returns></returns>
        public byte[] GetFileHeader()
        {
            return m_fileHeader;
        }


        /// <summary>
        /// Returns the size of the Logfile, in Bytes
        /// </summary>
        public long LogfileSize
        {
            get { return m_logfileSize; }
        }


        /// <summary>
        /// Returns the progress of reading the Logfile, in Percentage
        /// </summary>
        public int Progress
        {
            get { return m_progress; }
        }


        /// <summary>
        /// Reads a Frame from our Logfile
        /// </summary>
        /// <param name="frame">Frame of data to read</param>
        /// <returns>true = has more data to read, false = end of file</returns>
        public bool ReadFrame(MtuFrame frame)
        {
            if (frame == null)
            {
                throw new ArgumentNullException(Resources.TA_ARG_ERR);
            }

            if (m_reader != null)
            {
                #region Logfile Body Frame

                try
                {
                    frame.Read(m_reader);

                    if (m_logfileSize == 0)
                    {
                        var info = frame.BodyFrame as MtuLogfileInformationBodyFrame;

                        if (info != null)
                        {
                            m_logfileSize = info.LogfileSize;

                            MtuMobileLogBodyFrameHeader.StartDate = info.StartDate;
                            MtuGpsBodyFrame.StartDate = info.StartDate;
                        }
                    }
                    else
                    {
                        m_progress = (int)(((double)m_reader.BaseStream.Position / (double)m_logfileSize) * 100.0);
                    }
                }
                catch (IOException) //if the logfile can not be read, report the end of the file
                {
                    return false;
                }

                #endregion
            }
            else
            {
                return false;
            }

            return true;
        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Calls both Dispose handlers
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                try
                {
                    if (disposing)
                    {
                        // Dispose of the FileStream if it exists
                        if (m_fileStream != null)
                        {
                            m_reader.Close();
                            m_fileStream.Dispose();
                        }
                    }
                }
                finally
                {
                    Disposed = true;
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Dispose Flag
        /// </summary>
        protected bool Disposed
        {
            get { return m_disposed; }
            set { m_disposed = value; }
        }

        #endregion
    }
}
