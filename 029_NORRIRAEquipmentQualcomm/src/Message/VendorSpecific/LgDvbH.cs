/*
 * Describes one fixed four-byte message whose request and expected reply prefix are a single
 * static buffer, set once by the static constructor.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;


namespace NORRIRA.Equipment.Qualcomm.Message.VendorSpecific
{
    using Data = NORRIRA.Core.Data;
    [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Lg is a vendor")]
    public class LgDvbH : IMessage
    {
        #region IMessage Members

        public Data Request
        {
            // Request and Response return the same object, shared by all instances, so the bytes
            // sent are also the prefix a reply must start with.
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

        #endregion

        public static bool IsResponseMessage(Data message)
        {
            // A message counts as a reply only when the stored bytes are found starting at index
            // 0, with Count - 1 given as the range argument.
            return message.IndexOf(m_message.GetInternalData(),
                0, m_message.Count - 1, Data.Match.AllData) == 0;
        }

        static LgDvbH()
        {
            m_message = new Data(new byte[] { (byte)0x4b, (byte)0xc8, (byte)0x05, (byte)0x00 });
        }

        private static Data m_message;
    }
}
