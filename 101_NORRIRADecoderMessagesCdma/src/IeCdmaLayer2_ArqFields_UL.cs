namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCdmaLayer2_ArqFields_UL
    {
        public byte ACK_SEQ
        {
            get
            {
                return this.ie_ack_sequence_number;
            }
            internal set
            {
                this.ie_ack_sequence_number = value;
            }
        }

        public byte MSG_SEQ
        {
            get
            {
                return this.ie_message_sequence_number;
            }
            internal set
            {
                this.ie_message_sequence_number = value;
            }
        }

        public byte ACK_REQ
        {
            get
            {
                return this.ie_ack_requested_indicator;
            }
            internal set
            {
                this.ie_ack_requested_indicator = value;
            }
        }

        public byte VALID_ACK
        {
            get
            {
                return this.ie_valid_ack_indicator;
            }
            internal set
            {
                this.ie_valid_ack_indicator = value;
            }
        }

        public byte ACK_TYPE
        {
            get
            {
                return this.ie_ack_type_indicator;
            }
            internal set
            {
                this.ie_ack_type_indicator = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ACK_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.ACK_REQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.VALID_ACK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ACK_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
        private byte ie_ack_sequence_number;
        private byte ie_message_sequence_number;
        private byte ie_ack_requested_indicator;
        private byte ie_valid_ack_indicator;
        private byte ie_ack_type_indicator;
    }
}
