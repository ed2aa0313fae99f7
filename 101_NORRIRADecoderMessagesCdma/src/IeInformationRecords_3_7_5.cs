using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// ExtensionBits: not present
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInformationRecords_3_7_5
    {
        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00000001
        {
            IeAsciiString_8bit dom;

            public IeAsciiString_8bit Display { get { return dom; } internal set { dom = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
            {
                IeAsciiString_8bit display = new IeAsciiString_8bit();
                display.Decode(frame, cursor, context, RECORD_LEN);
                Display = display;
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00000010
        {
            byte don;
            byte doo;
            IeAsciiString_8bit dop;
            byte doq;

            /// <summary>
            /// Number Type
            /// </summary>
            /// <remarks>
            /// 000 = Unknown number type
            /// 001 = International number
            /// 010 = National number
            /// 011 = Network specific number
            /// 100 = Subscriber number
            /// 110 = Abbreviated number
            /// </remarks>
            public byte NUMBER_TYPE { get { return don; } internal set { don = value; } }

            /// <summary>
            /// Number Plan
            /// </summary>
            /// <remarks>
            /// 0000 = Unknown number plan
            /// 0001 = ISDN number plan
            /// 0010 = Data number plan
            /// 0100 = National standard number plan
            /// 1000 = Private number plan
            /// 1001 = Reserved for CTS
            /// </remarks>
            public byte NUMBER_PLAN { get { return doo; } internal set { doo = value; } }

            public IeAsciiString_8bit CalledPartyNumber { get { return dop; } internal set { dop = value; } }

            /// <summary>
            /// Reserved
            /// </summary>
            public byte RESERVED { get { return doq; } internal set { doq = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
            {
                NUMBER_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                NUMBER_PLAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                IeAsciiString_8bit calledPartyNumber = new IeAsciiString_8bit();
                calledPartyNumber.Decode(frame, cursor, context, (ushort)(byte)(RECORD_LEN - 1));
                CalledPartyNumber = calledPartyNumber;
                RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00000011
        {
            byte dor;
            byte dos;
            byte dot;
            byte dou;
            IeAsciiString_8bit dov;
            byte dow;

            /// <summary>
            /// Number Type
            /// </summary>
            /// <remarks>
            /// 000 = Unknown number type
            /// 001 = International number
            /// 010 = National number
            /// 011 = Network specific number
            /// 100 = Subscriber number
            /// 110 = Abbreviated number
            /// </remarks>
            public byte NUMBER_TYPE { get { return dor; } internal set { dor = value; } }

            /// <summary>
            /// Number Plan
            /// </summary>
            /// <remarks>
            /// 0000 = Unknown number plan
            /// 0001 = ISDN number plan
            /// 0010 = Data number plan
            /// 0100 = National standard number plan
            /// 1000 = Private number plan
            /// 1001 = Reserved for CTS
            /// </remarks>
            public byte NUMBER_PLAN { get { return dos; } internal set { dos = value; } }

            public byte PI { get { return dot; } internal set { dot = value; } }

            /// <summary>
            /// Screening Indicator
            /// </summary>
            /// <remarks>
            /// 00 = User Provided, not screened
            /// 01 = User Provided, verified and passed
            /// 10 = User Provided, verified and failed
            /// 11 = Network Provided
            /// </remarks>
            public byte SI { get { return dou; } internal set { dou = value; } }

            public IeAsciiString_8bit CallingPartyNumber { get { return dov; } internal set { dov = value; } }

            /// <summary>
            /// Reserved
            /// </summary>
            public byte RESERVED { get { return dow; } internal set { dow = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
            {
                NUMBER_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                NUMBER_PLAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                PI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                SI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                IeAsciiString_8bit callingPartyNumber = new IeAsciiString_8bit();
                callingPartyNumber.Decode(frame, cursor, context, (ushort)(byte)(RECORD_LEN - 2));
                CallingPartyNumber = callingPartyNumber;
                RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00000100
        {
            byte dox;
            byte doy;
            byte doz;
            byte dpa;
            IeAsciiString_8bit dpb;
            byte dpc;

            /// <summary>
            /// Number Type
            /// </summary>
            /// <remarks>
            /// 000 = Unknown number type
            /// 001 = International number
            /// 010 = National number
            /// 011 = Network specific number
            /// 100 = Subscriber number
            /// 110 = Abbreviated number
            /// </remarks>
            public byte NUMBER_TYPE { get { return dox; } internal set { dox = value; } }

            /// <summary>
            /// Number Plan
            /// </summary>
            /// <remarks>
            /// 0000 = Unknown number plan
            /// 0001 = ISDN/Telephony numbering plan (Rec. CCITT E.164 and E.163)
            /// 0010 = Data numbering plan (Rec. CCITT X.121)
            /// 0100 = National standard numbering plan
            /// 1000 = Private numbering plan
            /// 1001 = Reserved for CTS
            /// </remarks>
            public byte NUMBER_PLAN { get { return doy; } internal set { doy = value; } }

            /// <summary>
            /// Presentation Indicator
            /// </summary>
            /// <remarks>
            /// Presentation
            /// 00 = Connected Number Presentation allowed
            /// 01 = Connected Number Presentation restricted
            /// 10 = Number not available due to interworking
            /// 11 = Reserved
            /// </remarks>
            public byte PI { get { return doz; } internal set { doz = value; } }

            /// <summary>
            /// Screening Indicator
            /// </summary>
            /// <remarks>
            /// 00 = Connected Number Screening accepted
            /// 01 = Connected Number Verified and passed
            /// 10 = Connected Number Verified and failed
            /// 11 = Connected Number Not screened
            /// </remarks>
            public byte SI { get { return dpa; } internal set { dpa = value; } }

            public IeAsciiString_8bit ConnectedNumber { get { return dpb; } internal set { dpb = value; } }

            /// <summary>
            /// Reserved
            /// </summary>
            public byte RESERVED { get { return dpc; } internal set { dpc = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
            {
                NUMBER_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                NUMBER_PLAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                PI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                SI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                IeAsciiString_8bit connectedNumber = new IeAsciiString_8bit();
                connectedNumber.Decode(frame, cursor, context, (ushort)(byte)(RECORD_LEN - 2));
                ConnectedNumber = connectedNumber;
                RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00000101
        {
            byte dpd;
            byte dpe;
            byte dpf;
            byte dpg;

            /// <summary>
            /// Signal Type
            /// </summary>
            /// <remarks>
            ///  00 = Dial Tone
            ///  01 = Ringing Tone
            ///  10 = Intercept
            ///  11 = Reorder
            /// </remarks>
            public byte SIGNAL_TYPE { get { return dpd; } internal set { dpd = value; } }

            /// <summary>
            /// Alert Pitch
            /// </summary>
            /// <remarks>
            /// 00 = Normal Alert
            /// 01 = Includes extension record type 2
            /// 10 = Includes extension record type 2
            /// 11 = Includes the RevA extension record type 2
            /// </remarks>
            public byte ALERT_PITCH { get { return dpe; } internal set { dpe = value; } }

            /// <summary>
            /// Signal
            /// </summary>
            public byte SIGNAL { get { return dpf; } internal set { dpf = value; } }

            /// <summary>
            /// Reserved
            /// </summary>
            public byte RESERVED { get { return dpg; } internal set { dpg = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SIGNAL_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                ALERT_PITCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                SIGNAL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00000110
        {
            byte dph;

            /// <summary>
            /// Message Count
            /// </summary>
            public byte MSG_COUNT_WAITING { get { return dph; } internal set { dph = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MSG_COUNT_WAITING = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00000111
        {
            IeServiceConfiguration dpi;

            /// <summary>
            /// Service Configuration Record
            /// </summary>
            public IeServiceConfiguration ServiceConfiguration { get { return dpi; } internal set { dpi = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
            {
                IeServiceConfiguration serviceConfiguration = new IeServiceConfiguration();
                serviceConfiguration.Decode(frame, cursor, context, RECORD_LEN);
                ServiceConfiguration = serviceConfiguration;
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00001000
        {
            IeSubAdress dpj;

            public IeSubAdress CalledPartySubAdress { get { return dpj; } internal set { dpj = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
            {
                IeSubAdress calledPartySubAdress = new IeSubAdress();
                calledPartySubAdress.Decode(frame, cursor, context, RECORD_LEN);
                CalledPartySubAdress = calledPartySubAdress;
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00001001
        {
            IeSubAdress dpk;

            public IeSubAdress CallingPartySubAdress { get { return dpk; } internal set { dpk = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
            {
                IeSubAdress callingPartySubAdress = new IeSubAdress();
                callingPartySubAdress.Decode(frame, cursor, context, RECORD_LEN);
                CallingPartySubAdress = callingPartySubAdress;
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00001010
        {
            IeSubAdress dpl;

            public IeSubAdress ConnectedSubAdress { get { return dpl; } internal set { dpl = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
            {
                var subAddress = new IeSubAdress();
                subAddress.Decode(frame, cursor, context, RECORD_LEN);
                ConnectedSubAdress = subAddress;
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00001011
        {
            byte dpm;
            byte dpn;
            byte dpo;
            TagINCL_EXTENSION_BIT_1 dpp;
            TagREDIRECTING_NUMBER_INCL dpq;

            /// <summary>
            /// Extension Bit
            /// </summary>
            public byte EXTENSION_BIT_1 { get { return dpm; } internal set { dpm = value; } }

            /// <summary>
            /// Number Type
            /// </summary>
            /// <remarks>
            /// 000 = Unknown number type
            /// 001 = International number
            /// 010 = National number
            /// 011 = Network specific number
            /// 100 = Subscriber number
            /// 110 = Abbreviated number
            /// </remarks>
            public byte NUMBER_TYPE { get { return dpn; } internal set { dpn = value; } }

            /// <summary>
            /// Number Plan
            /// </summary>
            /// <remarks>
            /// 0000 = Unknown number plan
            /// 0001 = ISDN number plan
            /// 0010 = Data number plan
            /// 0100 = National standard number plan
            /// 1000 = Private number plan
            /// 1001 = Reserved for CTS
            /// </remarks>
            public byte NUMBER_PLAN { get { return dpo; } internal set { dpo = value; } }

            public TagINCL_EXTENSION_BIT_1 OptionalINCL_EXTENSION_BIT_1 { get { return dpp; } internal set { dpp = value; } }

            public TagREDIRECTING_NUMBER_INCL OptionalREDIRECTING_NUMBER_INCL { get { return dpq; } internal set { dpq = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                EXTENSION_BIT_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                NUMBER_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                NUMBER_PLAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                if (EXTENSION_BIT_1 == 0)
                {
                    TagINCL_EXTENSION_BIT_1 extensionBit1 = new TagINCL_EXTENSION_BIT_1();
                    extensionBit1.Decode(frame, cursor, context);
                    OptionalINCL_EXTENSION_BIT_1 = extensionBit1;
                }
                if (cursor.BitsLeft >= 8)
                {
                    TagREDIRECTING_NUMBER_INCL redirectingNumberIncl = new TagREDIRECTING_NUMBER_INCL();
                    redirectingNumberIncl.Decode(frame, cursor, context);
                    OptionalREDIRECTING_NUMBER_INCL = redirectingNumberIncl;
                }
            }

            /// <summary>
            /// ExtensionBits: not present
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_EXTENSION_BIT_1
            {
                byte dpr;
                byte dps;
                byte dpt;
                byte dpu;
                TagINCL_EXTENSION_BIT_2 dpv;

                /// <summary>
                /// Extension Bit
                /// </summary>
                public byte EXTENSION_BIT_2 { get { return dpr; } internal set { dpr = value; } }

                /// <summary>
                /// Presentation Indicator.
                /// </summary>
                /// <remarks>
                /// 00 = FRONT DESK SCREEN IND. Calling Number Presentation allowed
                /// 01 = FRONT DESK SCREEN IND. Calling Number Presentation restricted
                /// 10 = FRONT DESK SCREEN IND. Number not available due to interworking
                /// 11 = Reserved
                /// </remarks>
                public byte PI { get { return dps; } internal set { dps = value; } }

                /// <summary>
                /// Reserved
                /// </summary>
                public byte RESERVED { get { return dpt; } internal set { dpt = value; } }

                /// <summary>
                /// Screening Indicator
                /// </summary>
                /// <remarks>
                /// 00 = FRONT DESK SCREEN IND. Calling Number Screening accepted
                /// 01 = FRONT DESK SCREEN IND. Calling Number Verified and passed
                /// 10 = FRONT DESK SCREEN IND. Calling Number Verified and failed
                /// 11 = FRONT DESK Calling Number Not Screened
                /// </remarks>
                public byte SI { get { return dpu; } internal set { dpu = value; } }

                public TagINCL_EXTENSION_BIT_2 OptionalINCL_EXTENSION_BIT_2 { get { return dpv; } internal set { dpv = value; } }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    EXTENSION_BIT_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    PI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    SI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    if (EXTENSION_BIT_2 == 0)
                    {
                        TagINCL_EXTENSION_BIT_2 extensionBit2 = new TagINCL_EXTENSION_BIT_2();
                        extensionBit2.Decode(frame, cursor, context);
                        OptionalINCL_EXTENSION_BIT_2 = extensionBit2;
                    }
                }

                /// <summary>
                /// ExtensionBits: not present
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagINCL_EXTENSION_BIT_2
                {
                    byte dpw;
                    byte dpx;
                    byte dpy;

                    /// <summary>
                    /// Extension Bit
                    /// </summary>
                    public byte EXTENSION_BIT_3 { get { return dpw; } internal set { dpw = value; } }

                    /// <summary>
                    /// Reserved
                    /// </summary>
                    public byte RESERVED { get { return dpx; } internal set { dpx = value; } }

                    public byte REDIRECTION_REASON { get { return dpy; } internal set { dpy = value; } }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        EXTENSION_BIT_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        REDIRECTION_REASON = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    }
                }
            }
            /// <summary>
            /// ExtensionBits: not present
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagREDIRECTING_NUMBER_INCL
            {
                IeAsciiString_8bit dpz;

                public IeAsciiString_8bit RedirectingNumber { get { return dpz; } internal set { dpz = value; } }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsciiString_8bit redirectingNumber = new IeAsciiString_8bit();
                    redirectingNumber.Decode(frame, cursor, context, (ushort)(byte)(cursor.BitsLeft / 8));
                    RedirectingNumber = redirectingNumber;
                }
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00001100
        {
            ReadOnlyCollection<byte> m_contents;
            byte dqa;
            byte dqb;
            byte dqc;
            byte dqd;

            /// <summary>
            /// Extension Bit
            /// </summary>
            public byte EXTENSION_BIT { get { return dqa; } internal set { dqa = value; } }

            /// <summary>
            /// Subaddress Type
            /// </summary>
            /// <remarks>
            /// 000 = NSAP (X.213/ISO 8348 AD2)
            /// 010 = User Specified
            /// </remarks>
            public byte SUBADDRESS_TYPE { get { return dqb; } internal set { dqb = value; } }

            /// <summary>
            /// Odd/Even Indicator
            /// </summary>
            /// <remarks>
            /// 0 = Even number of address signals
            /// 1 = Odd number of address signals.
            /// </remarks>
            public byte ODD_slash_EVEN_INDICATOR { get { return dqc; } internal set { dqc = value; } }

            /// <summary>
            /// RESERVED
            /// </summary>
            public byte RESERVED { get { return dqd; } internal set { dqd = value; } }
            public ReadOnlyCollection<byte> Contents { get { if (m_contents == null) m_contents = new ReadOnlyCollection<byte>(new List<byte>()); return m_contents; } internal set { m_contents = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                EXTENSION_BIT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                SUBADDRESS_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                ODD_slash_EVEN_INDICATOR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                List<byte> builder = new List<byte>(64);
                for (int i = 0; i < 64 && cursor.BitsLeft >= 8; ++i)
                {
                    builder.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                Contents = new ReadOnlyCollection<byte>(builder);
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00001101
        {
            ushort dqe;
            byte dqf;
            byte dqg;
            byte dqh;
            byte dqi;

            /// <summary>
            /// Pulse Frequency
            /// </summary>
            public ushort PULSE_FREQUENCY { get { return dqe; } internal set { dqe = value; } }

            /// <summary>
            /// Pulse On Time
            /// </summary>
            /// <remarks>
            /// 0 to 255 (0000 – 1111 1111) in 100ms steps
            /// </remarks>
            public byte PULSE_ON_TIME { get { return dqf; } internal set { dqf = value; } }

            /// <summary>
            /// Pulse Off Time
            /// </summary>
            /// <remarks>
            /// 0 – 255 (0000 – 1111 1111) in 100ms steps<br/>
            /// 0 – 255 (0x0000 – 0xFFFF) in 100ms steps
            /// </remarks>
            public byte PULSE_OFF_TIME { get { return dqg; } internal set { dqg = value; } }

            /// <summary>
            /// Pulse Count<br/>
            /// </summary>
            /// <remarks>
            /// 0 to 7 (0x00 – 0x07) in 100ms steps<br/>
            /// 0 to 7 (0000 – 0111) in 100ms steps
            /// </remarks>
            public byte PULSE_COUNT { get { return dqh; } internal set { dqh = value; } }

            /// <summary>
            /// Reserved
            /// </summary>
            public byte RESERVED { get { return dqi; } internal set { dqi = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PULSE_FREQUENCY = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                PULSE_ON_TIME = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PULSE_OFF_TIME = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PULSE_COUNT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00001110
        {
            ReadOnlyCollection<GROUPS_ARRAYElement> m_gROUPS_ARRAY;
            byte dqj;
            byte dqk;

            public byte CADENCE_COUNT { get { return dqj; } internal set { dqj = value; } }

            public byte NUM_GROUPS { get { return dqk; } internal set { dqk = value; } }

            public ReadOnlyCollection<GROUPS_ARRAYElement> GROUPS_ARRAY { get { if (m_gROUPS_ARRAY == null) m_gROUPS_ARRAY = new ReadOnlyCollection<GROUPS_ARRAYElement>(new List<GROUPS_ARRAYElement>()); return m_gROUPS_ARRAY; } internal set { m_gROUPS_ARRAY = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                CADENCE_COUNT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                NUM_GROUPS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                List<GROUPS_ARRAYElement> builder = new List<GROUPS_ARRAYElement>(NUM_GROUPS <= 16 ? NUM_GROUPS : 16);
                for (int i = 0; i < 16 && i < NUM_GROUPS; ++i)
                {
                    GROUPS_ARRAYElement element = new GROUPS_ARRAYElement();
                    element.Decode(frame, cursor, context);
                    builder.Add(element);
                }
                GROUPS_ARRAY = new ReadOnlyCollection<GROUPS_ARRAYElement>(builder);
            }

            /// <summary>
            /// ExtensionBits: not present
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class GROUPS_ARRAYElement
            {
                byte dql;
                ushort dqm;
                ushort dqn;
                byte dqo;
                byte dqp;
                byte dqq;
                byte dqr;
                byte dqs;
                byte dqt;

                public byte AMPLITUDE { get { return dql; } internal set { dql = value; } }

                public ushort FREQ_1 { get { return dqm; } internal set { dqm = value; } }

                public ushort FREQ_2 { get { return dqn; } internal set { dqn = value; } }

                public byte ON_TIME { get { return dqo; } internal set { dqo = value; } }

                public byte OFF_TIME { get { return dqp; } internal set { dqp = value; } }

                public byte REPEAT { get { return dqq; } internal set { dqq = value; } }

                public byte DELAY { get { return dqr; } internal set { dqr = value; } }

                public byte CADENCE_TYPE { get { return dqs; } internal set { dqs = value; } }

                public byte RESERVED { get { return dqt; } internal set { dqt = value; } }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    AMPLITUDE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    FREQ_1 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                    FREQ_2 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                    ON_TIME = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    OFF_TIME = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    REPEAT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    DELAY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    CADENCE_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00001111
        {
            byte dqu;
            byte dqv;
            TagINCL_POLARITY_INCLUDED dqw;
            byte dqx;

            /// <summary>
            /// Polarity Included
            /// </summary>
            /// <remarks>
            /// 0 = No reverse polarity signal is included
            /// 1 = Reverse polarity signal is included
            /// </remarks>
            public byte POLARITY_INCLUDED { get { return dqu; } internal set { dqu = value; } }

            /// <summary>
            /// Toggle Mode
            /// </summary>
            /// <remarks>
            /// 000 = <P> Power down or up <I50ms> during 10 levels
            /// 001 = <PI> Toggle the +/-24V ringer lead and is synchronized to the ring cadence.
            /// 010 = <PI> Toggle the +/-24V ringer lead on and off every 0.5 sec. During Power Off time alert is off.
            /// 011 = <PI> Toggle the +/-24V ringer lead on and off every 1.0 sec. During Power Off time alert is off.
            /// 100 = <PI> Toggle the +/-24V ringer lead on and off every 0.5 sec. Ringing  continues during the Power Off time.
            /// </remarks>
            public byte TOGGLE_MODE { get { return dqv; } internal set { dqv = value; } }

            public TagINCL_POLARITY_INCLUDED OptionalINCL_POLARITY_INCLUDED { get { return dqw; } internal set { dqw = value; } }

            /// <summary>
            /// Power Denial Time
            /// </summary>
            /// <remarks>
            /// 0-255 (0x00 – 0xff dec) in Seconds.
            /// </remarks>
            public byte POWER_DENIAL_TIME { get { return dqx; } internal set { dqx = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                POLARITY_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                TOGGLE_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if (POLARITY_INCLUDED == 1)
                {
                    TagINCL_POLARITY_INCLUDED optionalIncl = new TagINCL_POLARITY_INCLUDED();
                    optionalIncl.Decode(frame, cursor, context);
                    OptionalINCL_POLARITY_INCLUDED = optionalIncl;
                }
                POWER_DENIAL_TIME = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            /// <summary>
            /// ExtensionBits: not present
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_POLARITY_INCLUDED
            {
                byte dqy;

                /// <summary>
                /// Reverse Polarity
                /// </summary>
                /// <remarks>
                /// 0 = Normal Polarity
                /// 1 = Reverse Polarity
                /// </remarks>
                public byte REVERSE_POLARITY { get { return dqy; } internal set { dqy = value; } }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    REVERSE_POLARITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00010000
        {
            IeExtendedDisplay dqz;

            public IeExtendedDisplay ExtendedDisplay { get { return dqz; } internal set { dqz = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var extendedDisplay = new IeExtendedDisplay();
                extendedDisplay.Decode(frame, cursor, context);
                ExtendedDisplay = extendedDisplay;
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00010011
        {
            IeNonNegotiableServiceConfiguration dra;

            public IeNonNegotiableServiceConfiguration NonNegotiableServiceConfiguration { get { return dra; } internal set { dra = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN, byte RECORD_TYPE)
            {
                IeNonNegotiableServiceConfiguration nonNegotiableServiceConfiguration = new IeNonNegotiableServiceConfiguration();
                nonNegotiableServiceConfiguration.Decode(frame, cursor, context, RECORD_TYPE, RECORD_LEN);
                NonNegotiableServiceConfiguration = nonNegotiableServiceConfiguration;
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00010100
        {
            TagRevA_MultipleCharacterExtendedDisplay drb;

            /// <summary>
            /// ExtensionBits: not present
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagRevA_MultipleCharacterExtendedDisplay
            {
                IeMultipleCharacterExtendedDisplay drc;

                public IeMultipleCharacterExtendedDisplay MultipleCharacterExtendedDisplay { get { return drc; } internal set { drc = value; } }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var multipleCharacterExtendedDisplay = new IeMultipleCharacterExtendedDisplay();
                    multipleCharacterExtendedDisplay.Decode(frame, cursor, context);
                    MultipleCharacterExtendedDisplay = multipleCharacterExtendedDisplay;
                }
            }

            public TagRevA_MultipleCharacterExtendedDisplay OptionalRevA_MultipleCharacterExtendedDisplay { get { return drb; } internal set { drb = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    TagRevA_MultipleCharacterExtendedDisplay optionalRevAMCED = new TagRevA_MultipleCharacterExtendedDisplay();
                    optionalRevAMCED.Decode(frame, cursor, context);
                    OptionalRevA_MultipleCharacterExtendedDisplay = optionalRevAMCED;
                }
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_00010101
        {
            TagRevA_CallWaitingIndicator drd;

            /// <summary>
            /// ExtensionBits: not present
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagRevA_CallWaitingIndicator
            {
                byte dre;

                /// <summary>
                /// 0 = No Call Waiting Indicator
                /// 1 = Call Waiting Indicator
                /// </summary>
                public byte CALL_WAITING_INDICATOR { get { return dre; } internal set { dre = value; } }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    CALL_WAITING_INDICATOR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }

            public TagRevA_CallWaitingIndicator OptionalRevA_CallWaitingIndicator { get { return drd; } internal set { drd = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    var revACallWaiting = new TagRevA_CallWaitingIndicator();
                    revACallWaiting.Decode(frame, cursor, context);
                    OptionalRevA_CallWaitingIndicator = revACallWaiting;
                }
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRECORD_TYPE_11111110
        {
            ushort drf;
            byte drg;

            /// <summary>
            /// Mobile Country Code
            /// </summary>
            public ushort GALSAREN { get { return drf; } internal set { drf = value; } }

            public byte CountrySpecific { get { return drg; } internal set { drg = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                GALSAREN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                CountrySpecific = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }

        /// <summary>
        /// ExtensionBits: not present
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagUNHANDLED
        {
            IeForcedError drh;

            public IeForcedError forcedError { get { return drh; } internal set { drh = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var forcedError = new IeForcedError();
                forcedError.Decode(frame, cursor, context);
                this.forcedError = forcedError;
            }
        }

        TagRECORD_TYPE_00000001 dnr;

        /// <summary>
        /// Display
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00000001
        /// </remarks>
        public TagRECORD_TYPE_00000001 OptionalRECORD_TYPE_00000001 { get { return dnr; } internal set { dnr = value; } }

        TagRECORD_TYPE_00000010 dns;

        /// <summary>
        /// Called Number
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00000010
        /// </remarks>
        public TagRECORD_TYPE_00000010 OptionalRECORD_TYPE_00000010 { get { return dns; } internal set { dns = value; } }

        TagRECORD_TYPE_00000011 dnt;

        /// <summary>
        /// Calling Number
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00000011
        /// </remarks>
        public TagRECORD_TYPE_00000011 OptionalRECORD_TYPE_00000011 { get { return dnt; } internal set { dnt = value; } }

        TagRECORD_TYPE_00000100 dnu;

        /// <summary>
        /// Connected Number
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00000100
        /// </remarks>
        public TagRECORD_TYPE_00000100 OptionalRECORD_TYPE_00000100 { get { return dnu; } internal set { dnu = value; } }

        TagRECORD_TYPE_00000101 dnv;

        /// <summary>
        /// Signal
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00000101
        /// </remarks>
        public TagRECORD_TYPE_00000101 OptionalRECORD_TYPE_00000101 { get { return dnv; } internal set { dnv = value; } }

        TagRECORD_TYPE_00000110 dnw;

        /// <summary>
        /// Message Waiting
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00000110
        /// </remarks>
        public TagRECORD_TYPE_00000110 OptionalRECORD_TYPE_00000110 { get { return dnw; } internal set { dnw = value; } }

        TagRECORD_TYPE_00000111 dnx;

        /// <summary>
        /// Service Configuration
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00000111
        /// </remarks>
        public TagRECORD_TYPE_00000111 OptionalRECORD_TYPE_00000111 { get { return dnx; } internal set { dnx = value; } }

        TagRECORD_TYPE_00001000 dny;

        /// <summary>
        /// Called Party Subaddress
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00001000
        /// </remarks>
        public TagRECORD_TYPE_00001000 OptionalRECORD_TYPE_00001000 { get { return dny; } internal set { dny = value; } }

        TagRECORD_TYPE_00001001 dnz;

        /// <summary>
        /// Calling Party Subaddress
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00001001
        /// </remarks>
        public TagRECORD_TYPE_00001001 OptionalRECORD_TYPE_00001001 { get { return dnz; } internal set { dnz = value; } }

        TagRECORD_TYPE_00001010 doa;

        /// <summary>
        /// Connected Subaddress
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00001010
        /// </remarks>
        public TagRECORD_TYPE_00001010 OptionalRECORD_TYPE_00001010 { get { return doa; } internal set { doa = value; } }

        TagRECORD_TYPE_00001011 dob;

        /// <summary>
        /// Redirecting Number
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00001011
        /// </remarks>
        public TagRECORD_TYPE_00001011 OptionalRECORD_TYPE_00001011 { get { return dob; } internal set { dob = value; } }

        TagRECORD_TYPE_00001100 doc;

        /// <summary>
        /// Extended CALLING_PARTY_SUBADDRESS
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00001100
        /// </remarks>
        public TagRECORD_TYPE_00001100 OptionalRECORD_TYPE_00001100 { get { return doc; } internal set { doc = value; } }

        TagRECORD_TYPE_00001101 dod;

        /// <summary>
        /// Subscriber Billing
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00001101
        /// </remarks>
        public TagRECORD_TYPE_00001101 OptionalRECORD_TYPE_00001101 { get { return dod; } internal set { dod = value; } }

        TagRECORD_TYPE_00001110 doe;

        /// <summary>
        /// Extended DISP_CADENCE
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00001110
        /// </remarks>
        public TagRECORD_TYPE_00001110 OptionalRECORD_TYPE_00001110 { get { return doe; } internal set { doe = value; } }

        TagRECORD_TYPE_00001111 dof;

        /// <summary>
        /// EXTENDED_ALERT
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00001111
        /// </remarks>
        public TagRECORD_TYPE_00001111 OptionalRECORD_TYPE_00001111 { get { return dof; } internal set { dof = value; } }

        TagRECORD_TYPE_00010000 dog;

        /// <summary>
        /// ExtendedDisplay
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00010000
        /// </remarks>
        public TagRECORD_TYPE_00010000 OptionalRECORD_TYPE_00010000 { get { return dog; } internal set { dog = value; } }

        TagRECORD_TYPE_00010011 doh;

        /// <summary>
        /// Non-Negotiable Service Configuration
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00010011
        /// </remarks>
        public TagRECORD_TYPE_00010011 OptionalRECORD_TYPE_00010011 { get { return doh; } internal set { doh = value; } }

        TagRECORD_TYPE_00010100 doi;

        /// <summary>
        /// Extended Display (RevA)
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00010100
        /// </remarks>
        public TagRECORD_TYPE_00010100 OptionalRECORD_TYPE_00010100 { get { return doi; } internal set { doi = value; } }

        TagRECORD_TYPE_00010101 doj;

        /// <summary>
        /// Call Waiting Indicator (RevA)
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 00010101
        /// </remarks>
        public TagRECORD_TYPE_00010101 OptionalRECORD_TYPE_00010101 { get { return doj; } internal set { doj = value; } }

        TagRECORD_TYPE_11111110 dok;

        /// <summary>
        /// [Forward Private Information Records] TYPE 11111110
        /// </summary>
        /// <remarks>
        ///  EXTENSION_BITS : NOT PRESENT<br/>
        ///  REPEATABLE_COND : NOT PRESENT<br/>
        ///  REQUIRED_IF : TYPE = 11111110
        /// </remarks>
        public TagRECORD_TYPE_11111110 OptionalRECORD_TYPE_11111110 { get { return dok; } internal set { dok = value; } }

        TagUNHANDLED dol;
        public TagUNHANDLED OptionalUNHANDLED
        {
            get
            {
                return dol;
            }
            internal set
            {
                dol = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_TYPE, byte RECORD_LEN)
        {
            cursor.PushBitLimit(RECORD_LEN * 8);
            try
            {
                switch (RECORD_TYPE)
                {
                    case 0x01:
                        var displayRecord = new TagRECORD_TYPE_00000001();
                        displayRecord.Decode(frame, cursor, context, RECORD_LEN);
                        this.OptionalRECORD_TYPE_00000001 = displayRecord;
                        break;
                    case 0x02:
                        var calledNumberRecord = new TagRECORD_TYPE_00000010();
                        calledNumberRecord.Decode(frame, cursor, context, RECORD_LEN);
                        this.OptionalRECORD_TYPE_00000010 = calledNumberRecord;
                        break;
                    case 0x03:
                        var callingNumberRecord = new TagRECORD_TYPE_00000011();
                        callingNumberRecord.Decode(frame, cursor, context, RECORD_LEN);
                        this.OptionalRECORD_TYPE_00000011 = callingNumberRecord;
                        break;
                    case 0x04:
                        var connectedNumberRecord = new TagRECORD_TYPE_00000100();
                        connectedNumberRecord.Decode(frame, cursor, context, RECORD_LEN);
                        this.OptionalRECORD_TYPE_00000100 = connectedNumberRecord;
                        break;
                    case 0x05:
                        var signalRecord = new TagRECORD_TYPE_00000101();
                        signalRecord.Decode(frame, cursor, context);
                        this.OptionalRECORD_TYPE_00000101 = signalRecord;
                        break;
                    case 0x06:
                        var messageWaitingRecord = new TagRECORD_TYPE_00000110();
                        messageWaitingRecord.Decode(frame, cursor, context);
                        this.OptionalRECORD_TYPE_00000110 = messageWaitingRecord;
                        break;
                    case 0x07:
                        var serviceConfigurationRecord = new TagRECORD_TYPE_00000111();
                        serviceConfigurationRecord.Decode(frame, cursor, context, RECORD_LEN);
                        this.OptionalRECORD_TYPE_00000111 = serviceConfigurationRecord;
                        break;
                    case 0x08:
                        var calledPointSubaddress = new TagRECORD_TYPE_00001000();
                        calledPointSubaddress.Decode(frame, cursor, context, RECORD_LEN);
                        this.OptionalRECORD_TYPE_00001000 = calledPointSubaddress;
                        break;
                    case 0x09:
                        var callingPartySubaddress = new TagRECORD_TYPE_00001001();
                        callingPartySubaddress.Decode(frame, cursor, context, RECORD_LEN);
                        this.OptionalRECORD_TYPE_00001001 = callingPartySubaddress;
                        break;
                    case 0x0A:
                        var connectedSubaddress = new TagRECORD_TYPE_00001010();
                        connectedSubaddress.Decode(frame, cursor, context, RECORD_LEN);
                        this.OptionalRECORD_TYPE_00001010 = connectedSubaddress;
                        break;
                    case 0x0B:
                        var redirectingNumber = new TagRECORD_TYPE_00001011();
                        redirectingNumber.Decode(frame, cursor, context);
                        this.OptionalRECORD_TYPE_00001011 = redirectingNumber;
                        break;
                    case 0x0C:
                        var extendedCallingPartySubaddress = new TagRECORD_TYPE_00001100();
                        extendedCallingPartySubaddress.Decode(frame, cursor, context);
                        this.OptionalRECORD_TYPE_00001100 = extendedCallingPartySubaddress;
                        break;
                    case 0x0D:
                        var subscriberBilling = new TagRECORD_TYPE_00001101();
                        subscriberBilling.Decode(frame, cursor, context);
                        this.OptionalRECORD_TYPE_00001101 = subscriberBilling;
                        break;
                    case 0x0E:
                        var extendedDispCadence = new TagRECORD_TYPE_00001110();
                        extendedDispCadence.Decode(frame, cursor, context);
                        this.OptionalRECORD_TYPE_00001110 = extendedDispCadence;
                        break;
                    case 0x0F:
                        var extendedAlert = new TagRECORD_TYPE_00001111();
                        extendedAlert.Decode(frame, cursor, context);
                        this.OptionalRECORD_TYPE_00001111 = extendedAlert;
                        break;
                    case 0x10:
                        var revADisplay = new TagRECORD_TYPE_00010000();
                        revADisplay.Decode(frame, cursor, context);
                        this.OptionalRECORD_TYPE_00010000 = revADisplay;
                        break;
                    case 0x13:
                        var nonNegotiableServiceConfigurationRecord = new TagRECORD_TYPE_00010011();
                        nonNegotiableServiceConfigurationRecord.Decode(frame, cursor, context, RECORD_LEN, RECORD_TYPE);
                        this.OptionalRECORD_TYPE_00010011 = nonNegotiableServiceConfigurationRecord;
                        break;
                    case 0x14:
                        var mcedInformationRecord = new TagRECORD_TYPE_00010100();
                        mcedInformationRecord.Decode(frame, cursor, context);
                        this.OptionalRECORD_TYPE_00010100 = mcedInformationRecord;
                        break;
                    case 0x15:
                        var callWaitingIndicatorInformationRecord = new TagRECORD_TYPE_00010101();
                        callWaitingIndicatorInformationRecord.Decode(frame, cursor, context);
                        this.OptionalRECORD_TYPE_00010101 = callWaitingIndicatorInformationRecord;
                        break;
                    case 0xFE:
                        var mobileCountryCode = new TagRECORD_TYPE_11111110();
                        mobileCountryCode.Decode(frame, cursor, context);
                        this.OptionalRECORD_TYPE_11111110 = mobileCountryCode;
                        break;
                    case 0x11:
                        break;
                    case 0x12:
                        break;
                }

                if (cursor.BitsLeft >= 8)
                {
                    var unhandled = new TagUNHANDLED();
                    unhandled.Decode(frame, cursor, context);
                    this.OptionalUNHANDLED = unhandled;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
