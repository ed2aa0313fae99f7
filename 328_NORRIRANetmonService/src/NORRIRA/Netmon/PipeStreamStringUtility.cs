using System;
using System.Globalization;
using System.IO.Pipes;
using System.Text;

namespace NORRIRA.Netmon
{
    /// <summary>
    /// Utility class for working with a <see cref="PipeStream"/> object that wraps the pipes with read and write methods for unicode
    /// strings.  
    /// 
    /// Implements writing and reading methods that wrap the <see cref="PipeStream"/>.  
    /// See: http://msdn.microsoft.com/en-us/library/windows/desktop/aa365592(v=vs.85).aspx
    /// </summary>
    public class PipeStreamStringUtility
    {
        /// <summary>
        /// Handle to a <see cref="PipeStream"/> object that may originate either via Named or Anonymous.  This internal object encapsulates
        /// the stream read and stream write methods.  
        /// </summary>
        private readonly PipeStream stream;

        /// <summary>
        /// A <see cref="UnicodeEncoding"/> object to translate the 16-bit Unicode character string for the named pipe UTF16, so that it can
        /// be read and written on the opposite end.  
        /// </summary>
        private readonly UnicodeEncoding streamEncoding;
        
        /// <summary>
        /// Constructor for the "stream string utility" that wraps the read and write pipe methods to provide a string-based cabability. 
        /// </summary>
        /// <param name="pipeStream">The <see cref="PipeStream"/> class can either be a named pipe or an anonymous pipe.  </param>
        public PipeStreamStringUtility(PipeStream pipeStream)
        {
            this.stream = pipeStream;
            this.streamEncoding = new UnicodeEncoding();
        }

        /// <summary>
        /// Core read method for a <see cref="PipeStream"/> instance wrapped by this <see cref="PipeStreamStringUtility"/>. 
        /// 
        /// Note that the timeout applies to each individual read operation, so a message that arrives in several parts
        /// may take longer than the given duration in total.  
        /// </summary>
        /// <param name="timeout">The duration to block and wait for each read before a <see cref="TimeoutException"/> is thrown.</param>
        /// <returns>A concatenated result of all reading operations to return a complete message (even if messages are
        /// broken down into separate pipe messages (<see cref="Encoding.GetString(byte[], int, int)"/>).  </returns>
        public string ReadString(TimeSpan timeout)
        {
            var readBuffer = new StringBuilder();
            var readBytes = new byte[65535];

            int readBytesLength;
            do
            {
                readBytesLength = this.ReadWithTimeout(readBytes, 0, 65535, timeout);
                if (readBytesLength > 0)
                {
                    readBuffer.Append(this.streamEncoding.GetString(readBytes, 0, readBytesLength));
                }
                else
                {
                    break;
                }
            }
            while (this.stream.ReadMode == PipeTransmissionMode.Message && !this.stream.IsMessageComplete);

            return readBuffer.ToString();
        }

        /// <summary>
        /// Writes a unicode string to the underlying <see cref="PipeStream"/> instance.    
        /// </summary>
        /// <param name="value">The string to be encoded and written to the underlying pipe. String is currently limited to 65,535 bytes</param>
        /// <returns>The method returns the number of bytes written.</returns>
        public int WriteString(string value)
        {
            var outBytes = this.streamEncoding.GetBytes(value);
            int len;

            if (outBytes.Length > 65535)
            {
                len = 65535;
            }
            else
            {
                len = outBytes.Length;
            }

            this.stream.Write(outBytes, 0, len);
            this.stream.Flush();
            return len;
        }

        private int ReadWithTimeout(byte[] buffer, int offset, int count, TimeSpan timeout)
        {
            var readTask = this.stream.ReadAsync(buffer, offset, count);
            if (!readTask.Wait(timeout))
            {
                throw new TimeoutException(string.Format(CultureInfo.InvariantCulture, "Timed out reading from pipe. Timeout duration {0}", timeout));
            }

            return readTask.Result;
        }
    }
}
