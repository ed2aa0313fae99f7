/*
 * Builds a three-byte keypress request: command code 0x20, a hold flag and a key byte, rebuilt by
 * every setter. There is no separate reply, so the outgoing message doubles as Response and
 * IsResponse treats an echo of it as the answer.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class HandsetEmulationKeypress : IMessage
    {
        private static byte   m_cmdCode = 0x20;
        private byte          m_hold;
        private byte          m_key;
        private NORRIRA.Core.Data m_message;

        public HandsetEmulationKeypress()
        {
            // The key defaults to 0x51, but this constructor does not call Rebuild, so the message
            // stays empty until SetHold or SetKey runs.
            m_key    = 0x51;
            m_message = new NORRIRA.Core.Data(3);
        }

        public HandsetEmulationKeypress(HandsetKey key)
        {
            m_key = 0x51;
            m_message = new NORRIRA.Core.Data(3);
            SetKey(key);
        }

        #region IMessage Members

        public NORRIRA.Core.Data Request
        {
            get
            {
                return m_message;
            }
        }

        public NORRIRA.Core.Data Response
        {
            get
            {
                return m_message;
            }
        }

        public bool IsResponse(NORRIRA.Core.Data message)
        {
            // There is no response, so check if outgoing message
            if (message.IndexOf(m_message.GetInternalData(), 0, m_message.Count - 1, NORRIRA.Core.Data.Match.Full) == 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        public void SetHold(bool hold)
        {
            // Only 0 or 1 is sent and the key set earlier is kept, so key 0x51 with hold gives 20
            // 01 51.
            m_hold = hold ? (byte)1 : (byte)0;
            Rebuild();
        }

        public void SetKey(HandsetKey key)
        {
            SetKey((byte)key);
        }

        public void SetKey(byte key) 
        {
            m_key = key;
            Rebuild();
        }

        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            // Unlike IsResponse, this checks only that the first byte is the command code, so any
            // keypress echo passes whatever its key.
            return (message.IndexOf(m_cmdCode) == 0);
        }

        private void Rebuild()
        {
            m_message.Clear();
            m_message.AddData(m_cmdCode);
            m_message.AddData(m_hold);
            m_message.AddData(m_key);
        }
    }
}
