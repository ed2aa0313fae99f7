/*
 * Supplies the fixed AT command that sets XTDEV to 2, and its Response is null.
 */
namespace NORRIRA.Equipment.Pelrebex.Messages
{
    using System.Text;
    using NORRIRA.Core;

    internal class SetXtDev : IMessage
    {
        private const string ErrorString = "ERROR";

        public Data Request
        {
            get { return m_request; }
        }

        public Data Response
        {
            get { return null; }
        }

        private static byte[] ResponseHeader;
        private static Data m_request;

        static SetXtDev()
        {
            byte[] OkString = new byte[2];
            OkString[0] = 13;
            OkString[1] = 10;

            ResponseHeader = OkString;
            // The request is built once in the static constructor, and the same Data instance is
            // returned to every caller.
            m_request = new Data(Encoding.ASCII.GetBytes("AT@XTDEV=2\r\n"));
        }
    }
}
