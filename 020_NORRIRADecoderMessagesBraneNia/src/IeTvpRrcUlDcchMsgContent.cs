using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{

    /// <summary>
    ///Type of IE
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpRrcUlDcchMsgContent
    {

        private IeTvpLength1_3 length;

        private byte rrcTransactionId;

        private byte rrcUlMessageType;

        public IeTvpLength1_3 ieLength
        {
            get
            {
                return (length);
            }

            internal set
            {
                length = value;
            }
        }

        public byte RrcTransactionId
        {
            get
            {
                return (rrcTransactionId);
            }

            internal set
            {
                rrcTransactionId = value;
            }

        }

        public byte RrcUlMessageType
        {
            get
            {
                return (rrcUlMessageType);
            }

            internal set
            {
                rrcUlMessageType = value;
            }

        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 lengthIe = new IeTvpLength1_3();
            lengthIe.Decode(frame, cursor, context);
            ieLength = lengthIe;
            cursor.PushBitLimit(ieLength.Length * 8);
            try
            {
                RrcTransactionId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RrcUlMessageType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        public IeTvpRrcUlDcchMsgContent()
        {
        }
    }
}
