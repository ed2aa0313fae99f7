using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUPM_CommonFields
    {
        private byte m_cONFIG_MSG_SEQ;
        private byte m_aCC_MSG_SEQ;
        private byte m_rEAD_NEXT_SLOT;
        private byte m_rEAD_NEXT_SLOT_BCAST;

        /// <summary>
        /// Condition: always present.  Contains a 6 bit long value.
        /// </summary>
        public byte CONFIG_MSG_SEQ
        {
            get
            {
                return this.m_cONFIG_MSG_SEQ;
            }
            internal set
            {
                this.m_cONFIG_MSG_SEQ = value;
            }
        }

        /// <summary>
        /// Condition: always present.  Contains a 6 bit long value.
        /// </summary>
        public byte ACC_MSG_SEQ
        {
            get
            {
                return this.m_aCC_MSG_SEQ;
            }
            internal set
            {
                this.m_aCC_MSG_SEQ = value;
            }
        }

        /// <summary>
        /// Condition: always present.  Contains a 1 bit long value.
        /// </summary>
        public byte READ_NEXT_SLOT
        {
            get
            {
                return this.m_rEAD_NEXT_SLOT;
            }
            internal set
            {
                this.m_rEAD_NEXT_SLOT = value;
            }
        }

        /// <summary>
        /// Condition: always present.  Contains a 1 bit long value.
        /// </summary>
        public byte READ_NEXT_SLOT_BCAST
        {
            get
            {
                return this.m_rEAD_NEXT_SLOT_BCAST;
            }
            internal set
            {
                this.m_rEAD_NEXT_SLOT_BCAST = value;
            }
        }

        /// <param name="frame">DataFrame containing the data packet and associated metadata.</param>
        /// <param name="cursor">Cursor to the DataFrame, marking the beginning of the structure to be decoded. Will point to the end of the structure upon completion of the Decode method.</param>
        /// <param name="context">A Framework interface acting as a context for temporary variables.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CONFIG_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.ACC_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.READ_NEXT_SLOT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.READ_NEXT_SLOT_BCAST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
