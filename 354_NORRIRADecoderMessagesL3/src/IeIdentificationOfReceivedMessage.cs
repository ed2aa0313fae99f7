using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIdentificationOfReceivedMessage
    {

        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

        public ReceivedMessageType receivedMessageType { get; internal set; }

        /// <remarks/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var __rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            __rrc_TransactionIdentifier.Decode(frame, cursor, context);
            rrc_TransactionIdentifier = __rrc_TransactionIdentifier;
            {

                var __receivedMessageType = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                receivedMessageType = (ReceivedMessageType) __receivedMessageType;
            }
        }

    }
}
