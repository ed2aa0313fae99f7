/*
 * Sends and receives strings over a pipe, encoding them as UTF-16 with UnicodeEncoding. Each call
 * moves at most 65535 bytes in one direction; ReadString keeps reading only while a message-mode
 * pipe reports an incomplete message.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    using System.IO.Pipes;
    using System.Text;

    /// <summary>
    /// 管道流工具类
    /// </summary>
    public class PipeStreamStringUtility
    {
        /// <summary>
        /// The stream
        /// </summary>
        private readonly PipeStream stream;
        /// <summary>
        /// The stream encoding
        /// </summary>
        private readonly UnicodeEncoding streamEncoding;

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeStreamStringUtility" /> class.
        /// </summary>
        /// <param name="pipeStream">The pipe stream.</param>
        public PipeStreamStringUtility(PipeStream pipeStream)
        {
            this.stream = pipeStream;
            this.streamEncoding = new UnicodeEncoding();
        }

        /// <summary>
        /// 从流中读取字符串
        /// </summary>
        /// <returns>数据流中的字符串</returns>
        public string ReadString()
        {
            var builder = new StringBuilder();
            // 65535 bytes is the same per-call limit that WriteString applies to outgoing data.
            int readSize = 1024 * 64 -1;
            byte[] buffer = new byte[readSize];
            int size;
            while ((size = this.stream.Read(buffer, 0, readSize)) > 0)
            {
                builder.Append(this.streamEncoding.GetString(buffer, 0, size));
                // In byte mode, or once the message is complete, one read ends the string; only an
                // unfinished message-mode read loops for more.
                if (this.stream.ReadMode != PipeTransmissionMode.Message || this.stream.IsMessageComplete)
                {
                    break;
                }
            }
            return builder.ToString();
        }

        /// <summary>
        ///  向流中写入字符串
        /// </summary>
        /// <param name="outString">要写入的字符串.</param>
        /// <returns>写入的字节数.</returns>
        public int WriteString(string outString)
        {
            byte[] outBuffer = this.streamEncoding.GetBytes(outString);
            int outSize = outBuffer.Length;

            // Bytes past 65535 are dropped, so the return value can be smaller than the encoded
            // length: a 40000-character string encodes to 80000 bytes, and only 65535 are written.
            if (outSize > 1024*64-1)
            {
                outSize = 1024 * 64 - 1;
            }
            this.stream.Write(outBuffer, 0, outSize);
            this.stream.Flush();

            return outSize;
        }
    }
}
