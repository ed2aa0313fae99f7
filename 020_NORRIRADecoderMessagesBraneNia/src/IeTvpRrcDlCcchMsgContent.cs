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
    public class IeTvpRrcDlCcchMsgContent
    {

        private IeTvpLength1_3 length;

        private byte rrcTransactionId;

        private byte rrcDlMessageType;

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

        public byte RrcDlMessageType
        {
            get
            {
                return (rrcDlMessageType);
            }

            internal set
            {
                rrcDlMessageType = value;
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
                RrcDlMessageType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
