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
    public class IeTvpNasDlMsgContent
    {

        private IeTvpLength1_3 length;

        private byte protocolDiscriminator;

        private byte transactionIdentifierFlag;

        private byte transactionIdentifierValue;

        private byte messageTypeValue;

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

        public byte ProtocolDiscriminator
        {
            get
            {
                return (protocolDiscriminator);
            }

            internal set
            {
                protocolDiscriminator = value;
            }
        }

        public byte TransactionIdentifierFlag
        {
            get
            {
                return (transactionIdentifierFlag);
            }

            internal set
            {
                transactionIdentifierFlag = value;
            }
        }

        public byte TransactionIdentifierValue
        {
            get
            {
                return (transactionIdentifierValue);
            }

            internal set
            {
                transactionIdentifierValue = value;
            }

        }

        public byte MessageTypeValue
        {
            get
            {
                return (messageTypeValue);
            }

            internal set
            {
                messageTypeValue = value;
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
                ProtocolDiscriminator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TransactionIdentifierFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TransactionIdentifierValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                MessageTypeValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
