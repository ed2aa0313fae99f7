/*
 * Builds a parameterless get request with a fixed four-byte header: command code, subsystem ID and
 * a two-byte subsystem command. The static constructor uses the same header values to build the
 * shared response pattern. IsResponseMessage matches an incoming message when that pattern is
 * found at index zero. GetResult returns the message's first byte.
 */
using NORRIRA.Core;
using NORRIRA.Equipment.Qualcomm.LogBuilder;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
	/// <summary>
	/// Represents the NORRIRA Access Class message.
	/// </summary>
        public class NorriraAccessClassControlGet : IMessage
        {
            private static byte m_cmdCode = 0x4b; //// Common operation code for this command
            private static byte m_subSysID = 0xFC;
            private static byte[] m_subSysCmdCode = new byte[] { 0x09, 0x01 };

            private NORRIRA.Core.Data m_request;
            private static NORRIRA.Core.Data m_response;

            public Data Request
            {
                get { return m_request; }
            }

            public Data Response
            {
                get { return m_response; }
            }

            public bool IsResponse(Data message)
            {
                return IsResponseMessage(message);
            }

            /// <summary>
            /// The request carries no item data, so every rebuild writes the same four header
            /// bytes.
            /// </summary>
            public void SetGetItem()
            {
                Rebuild();
            }


            //// Checks to see if the Message is a response (if it starts with the correct Command code)
            public static bool IsResponseMessage(Data message)
            {
                // Data.IndexOf with Match.AtIndex is used, and only a match at index zero counts
                // as a response.
                return message.IndexOf(
                    m_response.GetInternalData(),
                    0,
                    m_response.Count - 1,
                    Data.Match.AtIndex) == 0;
            }

            /// <summary>
            /// Gets the result.
            /// </summary>
            /// <param name="message">The message.</param>
            /// <returns>A byte containing the result</returns>
            public static byte GetResult(Data message)
            {
                // The byte is returned as it is, with no length or header check.
                return message[0];
            }


            private void Rebuild()
            {
                m_request.Clear();
                m_request.AddData(m_cmdCode);
                m_request.AddData(m_subSysID);
                m_request.AddData(m_subSysCmdCode);
            }

            /// <summary>
            /// Static field initializers run before this body, and the body then sets the header
            /// fields to the values shown here.
            /// </summary>
            static NorriraAccessClassControlGet()
            {
                m_cmdCode = 0x4b;
                m_subSysID = 0xfc;
                m_subSysCmdCode = new byte[2];
                m_subSysCmdCode[0] = 0x09;
                m_subSysCmdCode[1] = 0x01;
                
                // The response pattern copies the four header bytes in request order.
                byte[] a = new byte[4];
                a[0] = m_cmdCode;
                a[1] = m_subSysID;
                a[2] = m_subSysCmdCode[0];
                a[3] = m_subSysCmdCode[1];

                m_response = new Data(a);
            }
        }
}
