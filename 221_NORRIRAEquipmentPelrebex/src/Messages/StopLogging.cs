namespace NORRIRA.Equipment.Pelrebex.Messages
{
    using System.Text;
    using NORRIRA.Core;

    /// <summary>
    /// Stop Logging message
    /// </summary>
    internal class StopLogging : IMessage
    {
        private const string ErrorString = "ERROR";

        /// <summary>
        /// Gets the request portion of the message.
        /// </summary>
        public Data Request
        {
            get { return m_request; }
        }

        /// <summary>
        /// Gets the response portion of the message.
        /// </summary>
        public Data Response
        {
            get { return null; }
        }

        private static byte[] ResponseHeader;
        private static Data m_request;

        static StopLogging()
        {
            byte[] okString = new byte[2];
            okString[0] = 13;
            okString[1] = 10;

            ResponseHeader = okString;
            m_request = new Data(Encoding.ASCII.GetBytes("AT@LOGM=0\r\n"));
        }
    }
}
