using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    // ProtocolErrorMoreInformation Information Element 

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public class IeProtocolErrorMoreInformation
    {

        // Field to store the 'choice' value.
        // 0: type1
        // 1: spare
        public byte _choice_2 { get; internal set; }

        // Optional value type.
        // 3 bits- choice
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtype1
        {

            // Field to store the 'choice' value.
            // 0: asn1_ViolationOrEncodingError
            // 1: messageTypeNonexistent
            // 2: messageNotCompatibleWithReceiverState
            // 3: ie_ValueNotComprehended
            // 4: conditionalInformationElementError
            // 5: messageExtensionNotComprehended
            // 6: spare1
            // 7: spare2
            public byte _choice_4 { get; internal set; }

            // Optional value type.
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagasn1_ViolationOrEncodingError
            {

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            // Getter method for optional type.
            public Tagasn1_ViolationOrEncodingError Optionalasn1_ViolationOrEncodingError { get;  internal set; }

            // Optional value type.
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagmessageTypeNonexistent
            {

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            // Getter method for optional type.
            public TagmessageTypeNonexistent OptionalmessageTypeNonexistent { get;  internal set; }

            // Getter method for optional type.
            public IeIdentificationOfReceivedMessage OptionalmessageNotCompatibleWithReceiverState { get;  internal set; }

            // Getter method for optional type.
            public IeIdentificationOfReceivedMessage Optionalie_ValueNotComprehended { get;  internal set; }

            // Getter method for optional type.
            public IeIdentificationOfReceivedMessage OptionalconditionalInformationElementError { get;  internal set; }

            // Getter method for optional type.
            public IeIdentificationOfReceivedMessage OptionalmessageExtensionNotComprehended { get;  internal set; }

            // Optional value type.
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare1
            {

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            // Getter method for optional type.
            public Tagspare1 Optionalspare1 { get;  internal set; }

            // Optional value type.
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare2
            {

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            // Getter method for optional type.
            public Tagspare2 Optionalspare2 { get;  internal set; }


            // Choice decoding method.
            public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                switch (_choice_4)
                {
                    case 0:
                    {
                        Tagasn1_ViolationOrEncodingError Optionalasn1_ViolationOrEncodingError_temp = new Tagasn1_ViolationOrEncodingError();
                        Optionalasn1_ViolationOrEncodingError_temp.Decode(frame, cursor, context);
                        this.Optionalasn1_ViolationOrEncodingError = Optionalasn1_ViolationOrEncodingError_temp;
                        break;
                    }

                    case 1:
                    {
                        TagmessageTypeNonexistent OptionalmessageTypeNonexistent_temp = new TagmessageTypeNonexistent();
                        OptionalmessageTypeNonexistent_temp.Decode(frame, cursor, context);
                        this.OptionalmessageTypeNonexistent = OptionalmessageTypeNonexistent_temp;
                        break;
                    }

                    case 2:
                    {
                        IeIdentificationOfReceivedMessage OptionalmessageNotCompatibleWithReceiverState_temp = new IeIdentificationOfReceivedMessage();
                        OptionalmessageNotCompatibleWithReceiverState_temp.Decode(frame, cursor, context);
                        this.OptionalmessageNotCompatibleWithReceiverState = OptionalmessageNotCompatibleWithReceiverState_temp;
                        break;
                    }

                    case 3:
                    {
                        IeIdentificationOfReceivedMessage Optionalie_ValueNotComprehended_temp = new IeIdentificationOfReceivedMessage();
                        Optionalie_ValueNotComprehended_temp.Decode(frame, cursor, context);
                        this.Optionalie_ValueNotComprehended = Optionalie_ValueNotComprehended_temp;
                        break;
                    }

                    case 4:
                    {
                        IeIdentificationOfReceivedMessage OptionalconditionalInformationElementError_temp = new IeIdentificationOfReceivedMessage();
                        OptionalconditionalInformationElementError_temp.Decode(frame, cursor, context);
                        this.OptionalconditionalInformationElementError = OptionalconditionalInformationElementError_temp;
                        break;
                    }

                    case 5:
                    {
                        IeIdentificationOfReceivedMessage OptionalmessageExtensionNotComprehended_temp = new IeIdentificationOfReceivedMessage();
                        OptionalmessageExtensionNotComprehended_temp.Decode(frame, cursor, context);
                        this.OptionalmessageExtensionNotComprehended = OptionalmessageExtensionNotComprehended_temp;
                        break;
                    }

                    case 6:
                    {
                        Tagspare1 Optionalspare1_temp = new Tagspare1();
                        Optionalspare1_temp.Decode(frame, cursor, context);
                        this.Optionalspare1 = Optionalspare1_temp;
                        break;
                    }

                    case 7:
                    {
                        Tagspare2 Optionalspare2_temp = new Tagspare2();
                        Optionalspare2_temp.Decode(frame, cursor, context);
                        this.Optionalspare2 = Optionalspare2_temp;
                        break;
                    }

                }

            }
        }

        // Getter method for optional type.
        public Tagtype1 Optionaltype1 { get;  internal set; }

        // Optional value type.
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        // Getter method for optional type.
        public Tagspare Optionalspare { get;  internal set; }



        // Choice decoding method.
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                {
                    Tagtype1 Optionaltype1_temp = new Tagtype1();
                    Optionaltype1_temp.Decode(frame, cursor, context);
                    this.Optionaltype1 = Optionaltype1_temp;
                    break;
                }

                case 1:
                {
                    Tagspare Optionalspare_temp = new Tagspare();
                    Optionalspare_temp.Decode(frame, cursor, context);
                    this.Optionalspare = Optionalspare_temp;
                    break;
                }

            }

        }
    }
}
