using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{

    /// <summary>
    /// TP-Data-Coding-Scheme(SMS-DELIVER)
    /// 3GPP 23.040 9.2.3.10  (Mandatory, 8-bit)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeTP_DataCodingScheme
    {
        /// <summary>
        /// Raw byte value
        /// </summary>
        public Byte value
        {
            get;
            internal set;
        }
        /// <summary>
        /// Data Coding Message Class Bit7654
        /// </summary>
        public TagDATA_MC OptionalDATA_MC
        {
            get;
            internal set;
        }
        /// <summary>
        /// General Bit7654
        /// </summary>
        public TagGENERAL OptionalGENERAL
        {
            get;
            internal set;
        }
        /// <summary>
        /// Message Waiting Bit7654
        /// </summary>
        public TagMW OptionalMW
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int pos = cursor.BitPosition;
            this.value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int endPos = cursor.BitPosition;
            cursor.BitPosition=pos;

            //lookahead - Data Coding Message Class Bit7654
            if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 15))
            {
                TagDATA_MC obj = new TagDATA_MC();

                obj.Decode(frame, cursor, context);
                this.OptionalDATA_MC = obj;
                return;
            }

            //lookahead - General Bit7654
            if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 2, 0))
            {
                TagGENERAL obj = new TagGENERAL();

                obj.Decode(frame, cursor, context);
                this.OptionalGENERAL = obj;
                return;
            }

            //lookahead - Message Waiting Bit7654
            if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 2, 3))
            {
                TagMW obj = new TagMW();

                obj.Decode(frame, cursor, context);
                this.OptionalMW = obj;
                return;
            }

            //restore the cursor to the end of the octet
            cursor.BitPosition = endPos;
        }

        /// <summary>
        /// Data Coding Message Class Bit7654
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagDATA_MC
        {
            /// <summary>
            /// Reserved
            /// </summary>
            public Byte reserved
            {
                get;
                internal set;
            }
            /// <summary>
            /// Message Coding
            /// </summary>
            public Byte messageCoding
            {
                get;
                internal set;
            }
            /// <summary>
            /// Message Class
            /// </summary>
            public Byte messageClass
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.reserved = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.messageCoding = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.messageClass = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }

        }
        /// <summary>
        /// General Bit7654
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagGENERAL
        {
            /// <summary>
            /// Compression
            /// </summary>
            public Byte Compression
            {
                get;
                internal set;
            }
            /// <summary>
            /// Message Class Flag
            /// </summary>
            public Byte messageClassFlag
            {
                get;
                internal set;
            }
            /// <summary>
            /// Alphabet Indicator
            /// </summary>
            public Byte Alphabet
            {
                get;
                internal set;
            }
            /// <summary>
            /// Message Class Indicator
            /// </summary>
            public TagMC OptionalMC
            {
                get;
                internal set;
            }
            /// <summary>
            /// Reserved Coding Group Bits
            /// </summary>
            public TagRES OptionalRES
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Compression = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.messageClassFlag = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Alphabet = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                if (this.messageClassFlag == 1)
                {
                    TagMC obj = new TagMC();

                    obj.Decode(frame, cursor, context);
                    this.OptionalMC = obj;
                    return;
                }
                else
                {
                    TagRES obj = new TagRES();

                    obj.Decode(frame, cursor, context);
                    this.OptionalRES = obj;
                }
            }

            /// <summary>
            /// Message Class Indicator
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute]
            public class TagMC
            {
                /// <summary>
                /// Message Class
                /// </summary>
                public Byte messageClass
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Decode
                /// </summary>
                /// <param name="frame"></param>
                /// <param name="cursor"></param>
                /// <param name="context"></param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.messageClass = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }

            }
            /// <summary>
            /// Reserved Coding Group Bits
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute]
            public class TagRES
            {
                /// <summary>
                /// Reserved
                /// </summary>
                public Byte reserved
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Decode
                /// </summary>
                /// <param name="frame"></param>
                /// <param name="cursor"></param>
                /// <param name="context"></param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.reserved = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }

            }
        }
        /// <summary>
        /// Message Waiting Bit7654
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagMW
        {
            /// <summary>
            /// UCS2 Flag
            /// </summary>
            public Byte UCS2_flag
            {
                get;
                internal set;
            }
            /// <summary>
            /// Discard Message Flag
            /// </summary>
            public TagMW_DISCARDFLAG OptionalMW_DISCARDFLAG
            {
                get;
                internal set;
            }
            /// <summary>
            /// UCS2 data following
            /// </summary>
            public TagMW_UCS2 OptionalMW_UCS2
            {
                get;
                internal set;
            }
            /// <summary>
            /// Indication Sense
            /// </summary>
            public Byte indicationSense
            {
                get;
                internal set;
            }
            /// <summary>
            /// Reserved2
            /// </summary>
            public Byte reserved2
            {
                get;
                internal set;
            }
            /// <summary>
            /// Indication Type
            /// </summary>
            public Byte indicationType
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.UCS2_flag = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.UCS2_flag == 0)
                {
                    TagMW_DISCARDFLAG obj = new TagMW_DISCARDFLAG();

                    obj.Decode(frame, cursor, context);
                    this.OptionalMW_DISCARDFLAG = obj;
                }
                else
                {
                    TagMW_UCS2 obj = new TagMW_UCS2();

                    obj.Decode(frame, cursor, context);
                    this.OptionalMW_UCS2 = obj;
                }
                this.indicationSense = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.reserved2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.indicationType = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }

            /// <summary>
            /// Discard Message Flag
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute]
            public class TagMW_DISCARDFLAG
            {
                /// <summary>
                /// Discard Flag
                /// </summary>
                public Byte discardFlag
                {
                    get;
                    internal set;
                }
                /// <summary>
                /// Dummy IE
                /// </summary>
                public IeDummyIE OptionaldiscardMsg
                {
                    get;
                    internal set;
                }
                /// <summary>
                /// Dummy IE
                /// </summary>
                public IeDummyIE OptionalstoreMsg
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Decode
                /// </summary>
                /// <param name="frame"></param>
                /// <param name="cursor"></param>
                /// <param name="context"></param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.discardFlag = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (this.discardFlag == 0)
                    {
                        IeDummyIE obj = new IeDummyIE();

                        obj.Decode(frame, cursor, context);
                        this.OptionaldiscardMsg = obj;
                    }
                    else
                    {
                        IeDummyIE obj = new IeDummyIE();

                        obj.Decode(frame, cursor, context);
                        this.OptionalstoreMsg = obj;
                    }
                }

            }
            /// <summary>
            /// UCS2 data following
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute]
            public class TagMW_UCS2
            {
                /// <summary>
                /// 00
                /// </summary>
                public Byte zero
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Decode
                /// </summary>
                /// <param name="frame"></param>
                /// <param name="cursor"></param>
                /// <param name="context"></param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.zero = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }

            }
        }
    }

    /// <summary>
    /// TP-User-Data(SMS-DELIVER)
    /// 3GPP 23.040 9.2.3.24 (Optional, )
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeTP_UserData
    {
        /// <summary>
        /// TP-User-Data-Header(TP-UDH)
        /// 3GPP 23.040 9.2.3.24 (Optional, )
        /// </summary>
        public IeTP_UserDataHeader OptionalHeader
        {
            get;
            internal set;
        }
        /// <summary>
        /// 7bit Text String
        /// </summary>
        public IeTextString_7bit OptionaltextString7bit
        {
            get;
            internal set;
        }
        /// <summary>
        /// 8bit Hex string
        /// </summary>
        public IeHexString_8bit OptionaldataString8bit
        {
            get;
            internal set;
        }
        /// <summary>
        /// UCS2 Text String
        /// </summary>
        public IeTextString_UCS2 OptionaltextStringUCS2
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte udl, Byte udhi, IeTP_DataCodingScheme dcsIE)
        {
            int closeCursorPos = cursor.BitPosition;
            if (udhi == 1)
            {
                IeTP_UserDataHeader obj = new IeTP_UserDataHeader();

                obj.Decode(frame, cursor, context);
                this.OptionalHeader = obj;
            }
            int dataCursorPos = cursor.BitPosition - closeCursorPos; //bit size of Header(UDH)

            //7 bit decoded
            if (((dcsIE.OptionalGENERAL != null && dcsIE.OptionalGENERAL.Alphabet == 0) ||
                (dcsIE.OptionalMW != null && dcsIE.OptionalMW.OptionalMW_DISCARDFLAG != null) ||
                (dcsIE.OptionalDATA_MC != null && dcsIE.OptionalDATA_MC.messageCoding == 0))) 
            {
                int mod = dataCursorPos % 7;
                int spare = ((7 - mod) % 7);
                if (spare > 0)
                {
                    UInt32 bits2skip = DataBitConverter.ToUInt32RightAligned(frame.Data, cursor, spare);
                }
                int shiftedCursorPos = dataCursorPos + spare;
                int bitsLeft = (udl * 7) - shiftedCursorPos;

                int sBytes = (int)bitsLeft / 8 + ((bitsLeft % 8 > 0) ? 1 : 0);


                IeTextString_7bit textString7 = new IeTextString_7bit();

                textString7.Decode(frame, cursor, context, (Byte)sBytes);
                this.OptionaltextString7bit = textString7;
            }
            //8 bit decoded
            else if ((dcsIE.OptionalGENERAL != null && dcsIE.OptionalGENERAL.Alphabet == 1) ||
                (dcsIE.OptionalDATA_MC != null && dcsIE.OptionalDATA_MC.messageCoding == 1))
            {
                IeHexString_8bit dataString8 = new IeHexString_8bit();

                int sBytes = udl - (dataCursorPos / 8); //bytes left
                dataString8.Decode(frame, cursor, context, (Byte)sBytes);
                this.OptionaldataString8bit = dataString8;
            }
            //UCS2
            else if ((dcsIE.OptionalGENERAL != null && dcsIE.OptionalGENERAL.Alphabet == 2) ||
                (dcsIE.OptionalMW != null && dcsIE.OptionalMW.OptionalMW_UCS2 != null))
            {
                IeTextString_UCS2 textStringUCS2 = new IeTextString_UCS2();

                int sBytes = udl - (dataCursorPos / 8); //bytes left
                textStringUCS2.Decode(frame, cursor, context, (Byte)sBytes);
                this.OptionaltextStringUCS2 = textStringUCS2;
            }
        }
    }


    /// <summary>
    /// TP-Protocol-Identifier(SMS-DELIVER)
    /// 3GPP 23.040 9.2.3.9  (Mandatory, 8-bit)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeTP_ProtocolIdentifier
    {
        /// <summary>
        /// Message Type Indicator
        /// </summary>
        public Byte bit76
        {
            get;
            internal set;
        }
        /// <summary>
        /// Message Type 0: SMS-DELIVER, SMS-ST RES, SMS-COMMAND REQ
        /// </summary>
        public TagTYPE1 OptionalTYPE1
        {
            get;
            internal set;
        }
        /// <summary>
        /// Message Type 1: SMS-SUBMIT, SMS-SUBMIT RES, SMS-ST REQ
        /// </summary>
        public TagTYPE2 OptionalTYPE2
        {
            get;
            internal set;
        }
        /// <summary>
        /// Message Type 3: Reserved
        /// </summary>
        public TagTYPE3 OptionalTYPE3
        {
            get;
            internal set;
        }
        /// <summary>
        /// Message Type 2: SMS-DELIVER REPORT, SMS-SUBMIT REPORT,	SMS-ST COMMAND
        /// </summary>
        public TagOTHER OptionalOTHER
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.bit76 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (this.bit76)
            {
                //Message Type 0: SMS-DELIVER, SMS-ST RES, SMS-COMMAND REQ
                case 0:
                    {
                        TagTYPE1 obj = new TagTYPE1();

                        obj.Decode(frame, cursor, context);
                        this.OptionalTYPE1 = obj;
                        break;
                    }
                //Message Type 1: SMS-SUBMIT, SMS-SUBMIT RES, SMS-ST REQ
                case 1:
                    {
                        TagTYPE2 obj = new TagTYPE2();

                        obj.Decode(frame, cursor, context);
                        this.OptionalTYPE2 = obj;
                        break;
                    }
                //Message Type 3: Reserved
                case 3:
                    {
                        TagTYPE3 obj = new TagTYPE3();

                        obj.Decode(frame, cursor, context);
                        this.OptionalTYPE3 = obj;
                        break;
                    }
                default: //2
                    {
                        TagOTHER obj = new TagOTHER();

                        obj.Decode(frame, cursor, context);
                        this.OptionalOTHER = obj;
                        break;
                    }
            }
        }

        /// <summary>
        /// Message Type 0: SMS-DELIVER, SMS-ST RES, SMS-COMMAND REQ
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagTYPE1
        {
            /// <summary>
            /// Telematic Interworking Flag
            /// </summary>
            public Byte telematic_flag
            {
                get;
                internal set;
            }
            /// <summary>
            /// Telematic 
            /// </summary>
            public TagTM OptionalTM
            {
                get;
                internal set;
            }
            /// <summary>
            ///  Return Call Message bits 56789
            /// </summary>
            public TagSM_AL OptionalSM_AL
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.telematic_flag = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.telematic_flag == 1)
                {
                    TagTM obj = new TagTM();

                    obj.Decode(frame, cursor, context);
                    this.OptionalTM = obj;
                }
                else
                {
                    TagSM_AL obj = new TagSM_AL();

                    obj.Decode(frame, cursor, context);
                    this.OptionalSM_AL = obj;
                }
            }

            /// <summary>
            /// Telematic 
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute]
            public class TagTM
            {
                /// <summary>
                /// Device Type Code
                /// </summary>
                public Byte deviceType
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Decode
                /// </summary>
                /// <param name="frame"></param>
                /// <param name="cursor"></param>
                /// <param name="context"></param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.deviceType = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }

            }
            /// <summary>
            ///  Return Call Message bits 56789
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute]
            public class TagSM_AL
            {
                /// <summary>
                /// SM-AL Protocol
                /// </summary>
                public Byte sm_al_protocol
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// Decode
                /// </summary>
                /// <param name="frame"></param>
                /// <param name="cursor"></param>
                /// <param name="context"></param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.sm_al_protocol = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }

            }
        }
        /// <summary>
        /// Message Type 1: SMS-SUBMIT, SMS-SUBMIT RES, SMS-ST REQ
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagTYPE2
        {
            /// <summary>
            /// SM-TYPE
            /// </summary>
            public Byte sm_type
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.sm_type = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }

        }
        /// <summary>
        /// Message Type 3: Reserved
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagTYPE3
        {
            /// <summary>
            /// SC_Specific
            /// </summary>
            public Byte sc_specific
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.sc_specific = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }

        }
        /// <summary>
        /// Message Type 2: SMS-DELIVER REPORT,  SMS-SUBMIT REPORT,	SMS-ST COMMAND
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagOTHER
        {
            /// <summary>
            /// Dummy IE
            /// </summary>
            public IeDummyIE Reserved
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDummyIE obj = new IeDummyIE();

                obj.Decode(frame, cursor, context);
                this.Reserved = obj;
            }

        }
    }

    /// <summary>
    /// TP-Validity-Period(SMS-SUBMIT)
    /// 3GPP 23.040 9.2.3.12  Absolute 7byte
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeTP_ValidityPeriod_Absolute
    {
        /// <summary>
        /// Time Zone and Time
        /// </summary>
        public IeTimeZoneAndTime time
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTimeZoneAndTime obj = new IeTimeZoneAndTime();

            obj.Decode(frame, cursor, context);
            this.time = obj;
        }

    }

    /// <summary>
    /// TP-Service-Centre-Time-Stamp(SMS-DELIVER)
    /// 3GPP 23.040 9.2.3.11  Fixed7byte
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeTP_ServiceCentreTimeStamp
    {
        /// <summary>
        /// Time Zone and Time
        /// </summary>
        public IeTimeZoneAndTime time
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTimeZoneAndTime obj = new IeTimeZoneAndTime();

            obj.Decode(frame, cursor, context);
            this.time = obj;
        }

    }

    /// <summary>
    /// TP-Message-Number(SMS-DELIVER REPORT)
    /// 3GPP 23.040 9.2.3.19	(Optional, 8-bit)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeTP_MessageNumber
    {
        /// <summary>
        /// Message Number
        /// </summary>
        public Byte msgNumber
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.msgNumber = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
        }

    }

    /// <summary>
    /// TP-Failure-Cause(SMS_SUBMIT REPORT)
    /// 3GPP 23.040 9.2.3.22	(Optional, 8-bit)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeTP_FailureCause
    {
        /// <summary>
        /// Cause
        /// </summary>
        public Byte cause
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }

    /// <summary>
    /// TP-Command-Data(SMS-COMMAND)
    /// 3GPP 23.040 9.2.3.20  (Optional, Variable)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeTP_CommandData
    {
        private ReadOnlyCollection<Byte> m_data;
        /// <summary>
        /// Command Data(0-256 octets)
        /// </summary>
        public ReadOnlyCollection<Byte> Data
        {
            get
            {
                if (this.m_data == null)
                {
                    this.m_data = new ReadOnlyCollection<byte>(new List<byte>(0));
                }
                return this.m_data;
            }
            internal set
            {
                this.m_data = value;
            }
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,Byte length)
        {
            int capacity;
            if (length > 256) capacity = 256;
            else capacity = length;

            List<byte> data = new List<byte>(capacity);
            for (int i = 0; i < 256 && i < length; i++)
            {
                data.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.Data = new ReadOnlyCollection<byte>(data);
        }

    }

    /// <summary>
    /// TP-Status(SMS-STATUS-REPORT)
    /// 3GPP 23.040 9.2.3.15  (Mandatory, 8-bit)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeTP_Status
    {
        /// <summary>
        /// Message Type Indicator
        /// </summary>
        public Byte bit7
        {
            get;
            internal set;
        }
        /// <summary>
        /// RP CAUSE is defined in 3GPP TS 24011
        /// </summary>
        public TagVALID OptionalVALID
        {
            get;
            internal set;
        }
        /// <summary>
        /// Reserved
        /// </summary>
        public TagRES OptionalRES
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.bit7 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.bit7 == 0)
            {
                TagVALID obj = new TagVALID();

                obj.Decode(frame, cursor, context);
                this.OptionalVALID = obj;
            }
            else
            {
                TagRES obj = new TagRES();

                obj.Decode(frame, cursor, context);
                this.OptionalRES = obj;
            }
        }

        /// <summary>
        /// RP CAUSE is defined in 3GPP TS 24011
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagVALID
        {
            /// <summary>
            /// Status Group
            /// </summary>
            public Byte statusGroup
            {
                get;
                internal set;
            }
            /// <summary>
            /// Status Value in a Group
            /// </summary>
            public Byte statusValue
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.statusGroup = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.statusValue = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }

        }
        /// <summary>
        /// Reserved
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagRES
        {
            /// <summary>
            /// spare
            /// </summary>
            public Byte spare
            {
                get;
                internal set;
            }
            /// <summary>
            /// Dummy IE
            /// </summary>
            public IeDummyIE Reserved
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.spare = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                IeDummyIE obj = new IeDummyIE();

                obj.Decode(frame, cursor, context);
                this.Reserved = obj;
            }

        }
    }

    /// <summary>
    /// TP-Message-Reference(SMS-SUBMIT, SMS-COMMAND)
    /// 3GPP 23.040 9.2.3.6  (Mandatory, 8-bit)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeTP_MessageReference
    {
        /// <summary>
        /// Message Reference
        /// </summary>
        public Byte msgReference
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.msgReference = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

    /// <summary>
    /// TP-Validity-Period(SMS-SUBMIT)
    /// 3GPP 23.040 9.2.3.12  Relative 1byte
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeTP_ValidityPeriod_Enhanced
    {
        /// <summary>
        /// Extnsion Indicator
        /// </summary>
        public Byte ext
        {
            get;
            internal set;
        }
        /// <summary>
        /// Single Shot SM
        /// </summary>
        public Byte single_shot_sm
        {
            get;
            internal set;
        }
        /// <summary>
        /// Spare
        /// </summary>
        public Byte spare
        {
            get;
            internal set;
        }
        /// <summary>
        /// VP Format
        /// </summary>
        public Byte vp_format
        {
            get;
            internal set;
        }
        /// <summary>
        /// Absolute 000: No VP
        /// </summary>
        public IeDummyIE OptionalNoVP
        {
            get;
            internal set;
        }
        /// <summary>
        /// Relative 001: 1Byte
        /// </summary>
        public IeTP_ValidityPeriod_Relative OptionalVpRel
        {
            get;
            internal set;
        }
        /// <summary>
        /// Absolute 010: n second, where n = (the value22+1) x 5
        /// </summary>
        public TagSECONDS OptionalSECONDS
        {
            get;
            internal set;
        }
        /// <summary>
        /// Absolute 011: HH:MM:SS
        /// </summary>
        public TagREL2 OptionalREL2
        {
            get;
            internal set;
        }
        /// <summary>
        /// Absolute 100-111: Reserved
        /// </summary>
        public IeDummyIE OptionalReserved
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ext = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.single_shot_sm = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.spare = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.vp_format = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch (this.vp_format)
            {
                //Absolute 000: No VP
                case 0:
                    {
                        IeDummyIE obj = new IeDummyIE();

                        obj.Decode(frame, cursor, context);
                        this.OptionalNoVP = obj;
                        break;
                    }
                //Relative 001: 1Byte
                case 1:
                    {
                        IeTP_ValidityPeriod_Relative obj = new IeTP_ValidityPeriod_Relative();

                        obj.Decode(frame, cursor, context);
                        this.OptionalVpRel = obj;
                        break;
                    }
                //Absolute 010: n second, where n = (the value22+1) x 5
                case 2:
                    {
                        TagSECONDS obj = new TagSECONDS();

                        obj.Decode(frame, cursor, context);
                        this.OptionalSECONDS = obj;
                        break;
                    }
                //Absolute 011: HH:MM:SS
                case 3:
                    {
                        TagREL2 obj = new TagREL2();

                        obj.Decode(frame, cursor, context);
                        this.OptionalREL2 = obj;
                        break;
                    }
                default: //Absolute 100-111: Reserved
                    {
                        IeDummyIE obj = new IeDummyIE();

                        obj.Decode(frame, cursor, context);
                        this.OptionalReserved = obj;
                        break;
                    }
            }
        }
        /// <summary>
        /// Absolute 010: n second, where n = (the value22+1) x 5
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagSECONDS
        {
            /// <summary>
            /// second
            /// </summary>
            public Byte seconds
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.seconds=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            }

        }
        /// <summary>
        /// Absolute 011: HH:MM:SS
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute]
        public class TagREL2
        {
            /// <summary>
            /// Hour(Digit 2)
            /// </summary>
            public Byte Hour_Digit2
            {
                get;
                internal set;
            }
            /// <summary>
            /// Hour(Digit 1)
            /// </summary>
            public Byte Hour_Digit1
            {
                get;
                internal set;
            }
            /// <summary>
            /// Minutes(Digit 2)
            /// </summary>
            public Byte Minute_Digit2
            {
                get;
                internal set;
            }
            /// <summary>
            /// Minutes(Digit 1)
            /// </summary>
            public Byte Minute_Digit1
            {
                get;
                internal set;
            }
            /// <summary>
            /// Second(Digit 2)
            /// </summary>
            public Byte Second_Digit2
            {
                get;
                internal set;
            }
            /// <summary>
            /// Second(Digit 1)
            /// </summary>
            public Byte Second_Digit1
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Hour_Digit2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.Hour_Digit1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.Minute_Digit2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.Minute_Digit1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.Second_Digit2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.Second_Digit1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }

        }
    }

    /// <summary>
    /// TP-Command-Type(SMS-COMMAND)
    /// 3GPP 23.040 9.2.3.18  (Mandatory, 8-bit)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeTP_CommandType
    {
        /// <summary>
        /// Command Type
        /// </summary>
        public Byte cmdType
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.cmdType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }
}
