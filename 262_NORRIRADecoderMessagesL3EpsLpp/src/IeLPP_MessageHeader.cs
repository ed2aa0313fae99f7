using System;
using System.Text;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeLPP_MessageHeader
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return bitmapOfOptionalFlags; }
            internal set { bitmapOfOptionalFlags = value; }
        }
        private IeLPP_TransactionID optionalTransactionID;
        public IeLPP_TransactionID OptionaltransactionID
        {
            get { return optionalTransactionID; }
            internal set { optionalTransactionID = value; }
        }
        private byte endTransactionValue;
        public byte endTransaction
        {
            get { return endTransactionValue; }
            internal set { endTransactionValue = value; }
        }
        private IeSequenceNumber optionalSequenceNumber;
        public IeSequenceNumber OptionalsequenceNumber
        {
            get { return optionalSequenceNumber; }
            internal set { optionalSequenceNumber = value; }
        }
        private IeAcknowledgement optionalAcknowledgement;
        public IeAcknowledgement Optionalacknowledgement
        {
            get { return optionalAcknowledgement; }
            internal set { optionalAcknowledgement = value; }
        }
        private IeLPP_MessageBody optionalMessageBody;
        public IeLPP_MessageBody Optionallpp_MessageBody
        {
            get { return optionalMessageBody; }
            internal set { optionalMessageBody = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap=new IeAsn1OptionalBitmap(); bitmap.Decode(frame,cursor,context,4);
                BitmapOfOptionalFlags = bitmap;
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeLPP_TransactionID transactionID=new IeLPP_TransactionID(); transactionID.Decode(frame,cursor,context);
                OptionaltransactionID = transactionID; 
                
}
            endTransaction = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeSequenceNumber sequenceNumber=new IeSequenceNumber(); sequenceNumber.Decode(frame,cursor,context);
                OptionalsequenceNumber = sequenceNumber; 
            
}
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeAcknowledgement acknowledgement=new IeAcknowledgement(); acknowledgement.Decode(frame,cursor,context);
                Optionalacknowledgement = acknowledgement; 
                
}
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeLPP_MessageBody messageBody=new IeLPP_MessageBody(); messageBody.Decode(frame,cursor,context);
                Optionallpp_MessageBody = messageBody; 
                
}
                        
        }
        public IeLPP_MessageHeader()
        {
            
        }
    }
}
