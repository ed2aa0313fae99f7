/*
 * Creates a log file, writes the caller's raw file header bytes at once, and then appends frames
 * in the order WriteFrame is called. The file stream and its BinaryWriter are opened together in
 * the constructor and released by Close or Dispose.
 */
using System;

namespace NORRIRA.PinpointMap.MtuLogfile
{
    public class MtuLogfileWriter : IDisposable
    {
        private bool m_disposed = false;
        private System.IO.BinaryWriter m_writer;
        private System.IO.FileStream m_fileStream;
      
        public MtuLogfileWriter(string fileName, byte[] fileHeader)
        {
            if (String.IsNullOrEmpty(fileName)) 
            {
                throw new System.ArgumentException("AR_IO_EmptyFileName", fileName);
            }

            if (fileHeader == null)
            {
                throw new System.ArgumentNullException("AR_IO_NUllFileHeader");
            }

            // FileMode.Create replaces any existing file of that name, so its earlier contents are
            // lost.
            m_fileStream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            m_writer = new System.IO.BinaryWriter(m_fileStream);
            // The header bytes go out unchanged and without a length prefix; an empty array writes
            // nothing.
            m_writer.Write(fileHeader);
        }

        public void Close()
        {
            m_writer.Close();
            m_fileStream.Close();
        }

        public void WriteFrame(MtuFrame frame)
        {
            // A null frame throws, while a frame whose own header or body is missing is skipped
            // silently inside MtuFrame.Write.
            if (frame != null)
            {
                if (m_writer != null)
                {
                    frame.Write(m_writer);
                }
            }
            else
            {
                throw new ArgumentNullException("AR_IO_NUllFrame");
            }
        }

        #region IDisposable Members

        protected virtual void Dispose(bool disposing)
        {
            if (!this.Disposed)
            {
                try
                {
                    if (disposing)
                    {
                        // Dispose managed resources
                        if (m_fileStream != null)
                        {
                            m_writer.Close();
                            m_fileStream.Dispose();
                        }
                    }
                }
                finally
                {
                    // Set in finally so the flag is raised even if closing throws, and any later
                    // Dispose call then does nothing.
                    this.Disposed = true;
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected bool Disposed
        {
            get
            {
                return m_disposed;
            }

            set
            {
                m_disposed = value;
            }
        }

        #endregion
    }
}
