using System;
using System.Globalization;
using System.IO.Pipes;
using System.Text;

namespace NetmonHost
{
    /// <summary>
    /// Sends and receives whole strings over a pipe as UTF-16 little-endian bytes, in chunks of at
    /// most 65535 bytes, with a timeout on each read.
    /// </summary>
    public class PipeStreamStringUtility
    {
        private readonly PipeStream stream;
        private readonly UnicodeEncoding streamEncoding;
        private const int MaxBytesToReadOrWrite = 65535;

        public PipeStreamStringUtility(PipeStream pipeStream)
        {
            stream = pipeStream;
            streamEncoding = new UnicodeEncoding();
        }

        /// <summary>
        /// Appends decoded chunks until one read covers the rest of a message, or after a single
        /// read in byte mode; it returns an empty string when the first read gets 0 bytes because
        /// the peer closed the pipe.
        /// </summary>
        public string ReadString(TimeSpan timeout)
        {
            var builder = new StringBuilder();
            var buffer = new byte[MaxBytesToReadOrWrite];
            int numberOfBytesRead;

            while ((numberOfBytesRead = ReadWithTimeout(buffer, 0, MaxBytesToReadOrWrite, timeout)) > 0)
            {
                builder.Append(streamEncoding.GetString(buffer, 0, numberOfBytesRead));
                // Byte-mode pipes have no message boundaries, so whatever one read returned is
                // treated as the whole string.
                if (stream.ReadMode != PipeTransmissionMode.Message || stream.IsMessageComplete)
                {
                    break;
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Writes at most 65535 bytes and returns the byte count written; for example, "STOPPED" is
        /// 7 chars, so 14 bytes.
        /// </summary>
        public int WriteString(string value)
        {
            var outBuffer = streamEncoding.GetBytes(value);
            var length = outBuffer.Length;
            
            if (length > MaxBytesToReadOrWrite)
            {
                length = MaxBytesToReadOrWrite;
            }
            
            stream.Write(outBuffer, 0, length);
            stream.Flush();

            return length;
        }

        /// <summary>
        /// Throws TimeoutException if the read has not finished within the timeout; a failed read
        /// comes out of Wait as an AggregateException.
        /// </summary>
        private int ReadWithTimeout(byte[] buffer, int offset, int count, TimeSpan timeout)
        {
            var result = stream.ReadAsync(buffer, offset, count);
            if (!result.Wait(timeout))
            {
                throw new TimeoutException(string.Format(CultureInfo.InvariantCulture, "Read on pipe stream timed out after: {0}", timeout));
            }

            return result.Result;
        }
    }
}
