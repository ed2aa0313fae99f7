using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    // ProtocolErrorIndicatorWithMoreInfo Information Element 

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public class IeProtocolErrorIndicatorWithMoreInfo
    {

        // Field to store the 'choice' value.
        // 0: noError
        // 1: errorOccurred
        public byte _choice_2 { get; internal set; }

        // Optional value type.
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnoError
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        // Getter method for optional type.
        public TagnoError OptionalnoError { get;  internal set; }

        // Optional value type.
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagerrorOccurred
        {

            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get;  internal set; }

            public  IeProtocolErrorInformation protocolErrorInformation { get;  internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeRRC_TransactionIdentifier rrc_TransactionIdentifier_temp = new IeRRC_TransactionIdentifier();
                rrc_TransactionIdentifier_temp.Decode(frame, cursor, context);
                this.rrc_TransactionIdentifier = rrc_TransactionIdentifier_temp;

                IeProtocolErrorInformation protocolErrorInformation_temp = new IeProtocolErrorInformation();
                protocolErrorInformation_temp.Decode(frame, cursor, context);
                this.protocolErrorInformation = protocolErrorInformation_temp;
            }
        }

        // Getter method for optional type.
        public TagerrorOccurred OptionalerrorOccurred { get;  internal set; }



        // Choice decoding method.
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                {
                    TagnoError OptionalnoError_temp = new TagnoError();
                    OptionalnoError_temp.Decode(frame, cursor, context);
                    this.OptionalnoError = OptionalnoError_temp;
                    break;
                }

                case 1:
                {
                    TagerrorOccurred OptionalerrorOccurred_temp = new TagerrorOccurred();
                    OptionalerrorOccurred_temp.Decode(frame, cursor, context);
                    this.OptionalerrorOccurred = OptionalerrorOccurred_temp;
                    break;
                }

            }

        }
    }
}
