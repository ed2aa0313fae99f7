/*
 * Defines a fixed one-byte message that all instances share through a static field. Request and
 * Response return that same data. IsResponse reports whether the shared bytes match at the start
 * of a received message.
 */
using System;

using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class VersionNumber : IMessage
    {
        private static Data m_message;

        public Data Request
        {
            get { return m_message; }
        }

        public Data Response
        {
            get { return m_message; }
        }

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        public static bool IsResponseMessage(Data message)
        {
            // For the one-byte message, Count - 1 passes 0 as the length argument. Only a match at
            // index 0 counts as a response.
            return message.IndexOf
                (m_message.GetInternalData (), 0, m_message.Count - 1,
                 Data.Match.Sequenced) == 0;
        }
        
        /// <summary>
        /// Builds the shared message once, before any instance or static member is used.
        /// </summary>
        static VersionNumber()
        {
            var data = new byte[1];

            data[0] = 0x00;

            m_message = new Data(data);
        }
    }
}
