namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommTdscdmaRrcSignalingPreamble
    {
        private byte headerDirection;
        private byte logChanType;
        private ushort messageLength;
        private byte rbId;

        public byte HeaderDirection
        {
            get
            {
                return headerDirection;
            }
            internal set
            {
                headerDirection = value;
            }
        }
        public byte LogChanType
        {
            get
            {
                return logChanType;
            }
            internal set
            {
                logChanType = value;
            }
        }
        public ushort MessageLength
        {
            get
            {
                return messageLength;
            }
            internal set
            {
                messageLength = value;
            }
        }
        public byte Rb_Id
        {
            get
            {
                return rbId;
            }
            internal set
            {
                rbId = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            HeaderDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            LogChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (LogChanType > 10)
            {
                context.AddRangeFaultWarning("LogChanType is not a valid value(0-10)", LogChanType, "found", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            MessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Rb_Id = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Rb_Id > 200)
            {
                context.AddRangeFaultWarning("Rb_Id is not a valid value(<=200)", Rb_Id, "found", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
}
