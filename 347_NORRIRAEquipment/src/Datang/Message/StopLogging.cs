/*
 * Describes the stop-logging exchange. Request holds the ASCII bytes of the StopLogFile resource
 * text. A reply is recognised when it contains the two-byte response header anywhere, and Verify
 * accepts it only when it also lacks the ASCII bytes of ResultStringParseErrorInMessage.
 */
#pragma warning disable 1591

namespace NORRIRA.Equipment.Datang.Message
{
    using Resources = NORRIRA.Equipment.Norvelio.Properties.Resources;
    using System;
    using System.Text;
    
    using NORRIRA.Core;
    using NORRIRA.Equipment.Datang;
    using NORRIRA.Equipment.Datang.Configuration;
    using NORRIRA.Equipment.Norvelio.Message;
    
    internal class StopLogging : IMessage
    {

        private const string ErrorString = "ERROR";

        private static byte[] responseHeader;

        private static Data request;

        public Data Request
        {
            get {
                return request;
            }
        }

        public bool Verify(Data data)
        {
            bool ret = false;
            // Both conditions must hold: a reply that has the header but also carries the
            // parse-error text returns false.
            if (this.IsResponse(data) && (data.IndexOf(Encoding.ASCII.GetBytes(Resources.ResultStringParseErrorInMessage)) == -1))
            {
                ret = true;
            }
            return ret;
        }
        
        public bool IsResponse(Data data)
        {
            // The header may appear at any position here, unlike the fixed offset 3 that the
            // binary messages require.
            if (0 > data.IndexOf(responseHeader))
            {
                return false;
            }
            return true;
        }
        
        static StopLogging()
        {
            byte[] responseHeaderTmp = new byte[2];
            
            responseHeaderTmp[0] = ((byte)(13));
            responseHeaderTmp[1] = ((byte)(10));
            responseHeader = responseHeaderTmp;

            request = new Data(Encoding.ASCII.GetBytes(Resources.StopLogFile));
        }
    }
}
