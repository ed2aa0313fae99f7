namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    ///  Class: IeMeasurementControlSysInfo_LCR_r4_ext 
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementControlSysInfo_LCR_r4_ext
    {
        /// <summary>
        ///  Choice : hcs-not-used / hcs-used 
        /// </summary>
        public byte _choice_2
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: hcs-not-used 
        /// </summary>
        public IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_not_used Optionalhcs_not_used
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: hcs-used 
        /// </summary>
        public IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_used Optionalhcs_used
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Fetching choice
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (_choice_2)
            {
                case 0:
                    IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_not_used Optionalhcs_notusedDecoded = new IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_not_used();
                    Optionalhcs_notusedDecoded.Decode(frame, cursor, context);
                    this.Optionalhcs_not_used = Optionalhcs_notusedDecoded;
                    break;
                case 1:
                    IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_used Optionalhcs_usedDecoded = new IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_used();
                    Optionalhcs_usedDecoded.Decode(frame, cursor, context);
                    this.Optionalhcs_used = Optionalhcs_usedDecoded;
                    break;
                default:
                    break;
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Taghcs_not_used
        {
            /// <summary>
            ///  Choice : cpich-RSCP / cpich-Ec-N0 
            /// </summary>
            public byte _choice_4
            {
                get;
                internal set;
            }
            /// <summary>
            ///  Element: cpich-RSCP 
            /// </summary>
            public IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_not_used.Tagcpich_RSCP Optionalcpich_RSCP
            {
                get;
                internal set;
            }
            /// <summary>
            ///  Element: cpich-Ec-N0 
            /// </summary>
            public IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_not_used.Tagcpich_Ec_N0 Optionalcpich_Ec_N0
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Fetching choice
                this._choice_4 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch (_choice_4)
                {
                    case 0:
                        IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_not_used.Tagcpich_RSCP Optionalcpich_RSCPDecoded = new IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_not_used.Tagcpich_RSCP();
                        Optionalcpich_RSCPDecoded.Decode(frame, cursor, context);
                        this.Optionalcpich_RSCP = Optionalcpich_RSCPDecoded;
                        break;
                    case 1:
                        IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_not_used.Tagcpich_Ec_N0 Optionalcpich_Ec_N0Decoded = new IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_not_used.Tagcpich_Ec_N0();
                        Optionalcpich_Ec_N0Decoded.Decode(frame, cursor, context);
                        this.Optionalcpich_Ec_N0 = Optionalcpich_Ec_N0Decoded;
                        break;
                    default:
                        break;
                }
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagcpich_RSCP
            {
                /// <summary>
                /// Bitmap of optional flags
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_RSCP
                {
                    get;
                    internal set;
                }
                /// <summary>
                ///  Element: intraFreqMeasurementSysInfo 
                /// </summary>
                public IeIntraFreqMeasurementSysInfo_RSCP_LCR_r4 OptionalintraFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                /// <summary>
                ///  Element: interFreqMeasurementSysInfo 
                /// </summary>
                public IeInterFreqMeasurementSysInfo_RSCP_LCR_r4 OptionalinterFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Decoding BitmapOfOptionalFlags
                    this.BitmapOfOptionalFlagscpich_RSCP = new IeAsn1OptionalBitmap();
                    this.BitmapOfOptionalFlagscpich_RSCP.Decode(frame, cursor, context, 2);
                    
                    // Decode intraFreqMeasurementSysInfo if field is present in bitmap
                    if (this.BitmapOfOptionalFlagscpich_RSCP.BitFlagIsValidAndEnabled(0))
                    {
                        IeIntraFreqMeasurementSysInfo_RSCP_LCR_r4 OptionalintraFreqMeasurementSysInfoDecoded = new IeIntraFreqMeasurementSysInfo_RSCP_LCR_r4();
                        OptionalintraFreqMeasurementSysInfoDecoded.Decode(frame, cursor, context);
                        this.OptionalintraFreqMeasurementSysInfo = OptionalintraFreqMeasurementSysInfoDecoded;
                    }
                    // Decode interFreqMeasurementSysInfo if field is present in bitmap
                    if (this.BitmapOfOptionalFlagscpich_RSCP.BitFlagIsValidAndEnabled(1))
                    {
                        IeInterFreqMeasurementSysInfo_RSCP_LCR_r4 OptionalinterFreqMeasurementSysInfoDecoded = new IeInterFreqMeasurementSysInfo_RSCP_LCR_r4();
                        OptionalinterFreqMeasurementSysInfoDecoded.Decode(frame, cursor, context);
                        this.OptionalinterFreqMeasurementSysInfo = OptionalinterFreqMeasurementSysInfoDecoded;
                    }
                }
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagcpich_Ec_N0
            {
                /// <summary>
                /// Bitmap of optional flags
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_Ec_N0
                {
                    get;
                    internal set;
                }
                /// <summary>
                ///  Element: intraFreqMeasurementSysInfo 
                /// </summary>
                public IeIntraFreqMeasurementSysInfo_ECN0_LCR_r4 OptionalintraFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                /// <summary>
                ///  Element: interFreqMeasurementSysInfo 
                /// </summary>
                public IeInterFreqMeasurementSysInfo_ECN0_LCR_r4 OptionalinterFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Decoding BitmapOfOptionalFlags
                    this.BitmapOfOptionalFlagscpich_Ec_N0 = new IeAsn1OptionalBitmap();
                    this.BitmapOfOptionalFlagscpich_Ec_N0.Decode(frame, cursor, context, 2);
                    
                    // Decode intraFreqMeasurementSysInfo if field is present in bitmap
                    if (this.BitmapOfOptionalFlagscpich_Ec_N0.BitFlagIsValidAndEnabled(0))
                    {
                        IeIntraFreqMeasurementSysInfo_ECN0_LCR_r4 OptionalintraFreqMeasurementSysInfoDecoded = new IeIntraFreqMeasurementSysInfo_ECN0_LCR_r4();
                        OptionalintraFreqMeasurementSysInfoDecoded.Decode(frame, cursor, context);
                        this.OptionalintraFreqMeasurementSysInfo = OptionalintraFreqMeasurementSysInfoDecoded;
                    }
                    // Decode interFreqMeasurementSysInfo if field is present in bitmap
                    if (this.BitmapOfOptionalFlagscpich_Ec_N0.BitFlagIsValidAndEnabled(1))
                    {
                        IeInterFreqMeasurementSysInfo_ECN0_LCR_r4 OptionalinterFreqMeasurementSysInfoDecoded = new IeInterFreqMeasurementSysInfo_ECN0_LCR_r4();
                        OptionalinterFreqMeasurementSysInfoDecoded.Decode(frame, cursor, context);
                        this.OptionalinterFreqMeasurementSysInfo = OptionalinterFreqMeasurementSysInfoDecoded;
                    }
                }
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Taghcs_used
        {
            /// <summary>
            ///  Choice : cpich-RSCP / cpich-Ec-N0 
            /// </summary>
            public byte _choice_6
            {
                get;
                internal set;
            }
            /// <summary>
            ///  Element: cpich-RSCP 
            /// </summary>
            public IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_used.Tagcpich_RSCP_1 Optionalcpich_RSCP_1
            {
                get;
                internal set;
            }
            /// <summary>
            ///  Element: cpich-Ec-N0 
            /// </summary>
            public IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_used.Tagcpich_Ec_N0_1 Optionalcpich_Ec_N0_1
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Fetching choice
                this._choice_6 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch (_choice_6)
                {
                    case 0:
                        IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_used.Tagcpich_RSCP_1 Optionalcpich_RSCP_1Decoded = new IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_used.Tagcpich_RSCP_1();
                        Optionalcpich_RSCP_1Decoded.Decode(frame, cursor, context);
                        this.Optionalcpich_RSCP_1 = Optionalcpich_RSCP_1Decoded;
                        break;
                    case 1:
                        IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_used.Tagcpich_Ec_N0_1 Optionalcpich_Ec_N0_1Decoded = new IeMeasurementControlSysInfo_LCR_r4_ext.Taghcs_used.Tagcpich_Ec_N0_1();
                        Optionalcpich_Ec_N0_1Decoded.Decode(frame, cursor, context);
                        this.Optionalcpich_Ec_N0_1 = Optionalcpich_Ec_N0_1Decoded;
                        break;
                    default:
                        break;
                }
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagcpich_RSCP_1
            {
                /// <summary>
                /// Bitmap of optional flags
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_RSCP_1
                {
                    get;
                    internal set;
                }
                /// <summary>
                ///  Element: intraFreqMeasurementSysInfo 
                /// </summary>
                public IeIntraFreqMeasurementSysInfo_HCS_RSCP_LCR_r4 OptionalintraFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                /// <summary>
                ///  Element: interFreqMeasurementSysInfo 
                /// </summary>
                public IeInterFreqMeasurementSysInfo_HCS_RSCP_LCR_r4 OptionalinterFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Decoding BitmapOfOptionalFlags
                    this.BitmapOfOptionalFlagscpich_RSCP_1 = new IeAsn1OptionalBitmap();
                    this.BitmapOfOptionalFlagscpich_RSCP_1.Decode(frame, cursor, context, 2);
                    
                    // Decode intraFreqMeasurementSysInfo if field is present in bitmap
                    if (this.BitmapOfOptionalFlagscpich_RSCP_1.BitFlagIsValidAndEnabled(0))
                    {
                        IeIntraFreqMeasurementSysInfo_HCS_RSCP_LCR_r4 OptionalintraFreqMeasurementSysInfoDecoded = new IeIntraFreqMeasurementSysInfo_HCS_RSCP_LCR_r4();
                        OptionalintraFreqMeasurementSysInfoDecoded.Decode(frame, cursor, context);
                        this.OptionalintraFreqMeasurementSysInfo = OptionalintraFreqMeasurementSysInfoDecoded;
                    }
                    // Decode interFreqMeasurementSysInfo if field is present in bitmap
                    if (this.BitmapOfOptionalFlagscpich_RSCP_1.BitFlagIsValidAndEnabled(1))
                    {
                        IeInterFreqMeasurementSysInfo_HCS_RSCP_LCR_r4 OptionalinterFreqMeasurementSysInfoDecoded = new IeInterFreqMeasurementSysInfo_HCS_RSCP_LCR_r4();
                        OptionalinterFreqMeasurementSysInfoDecoded.Decode(frame, cursor, context);
                        this.OptionalinterFreqMeasurementSysInfo = OptionalinterFreqMeasurementSysInfoDecoded;
                    }
                }
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagcpich_Ec_N0_1
            {
                /// <summary>
                /// Bitmap of optional flags
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_Ec_N0_1
                {
                    get;
                    internal set;
                }
                /// <summary>
                ///  Element: intraFreqMeasurementSysInfo 
                /// </summary>
                public IeIntraFreqMeasurementSysInfo_HCS_ECN0_LCR_r4 OptionalintraFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                /// <summary>
                ///  Element: interFreqMeasurementSysInfo 
                /// </summary>
                public IeInterFreqMeasurementSysInfo_HCS_ECN0_LCR_r4 OptionalinterFreqMeasurementSysInfo
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Decoding BitmapOfOptionalFlags
                    this.BitmapOfOptionalFlagscpich_Ec_N0_1 = new IeAsn1OptionalBitmap();
                    this.BitmapOfOptionalFlagscpich_Ec_N0_1.Decode(frame, cursor, context, 2);
                    
                    // Decode intraFreqMeasurementSysInfo if field is present in bitmap
                    if (this.BitmapOfOptionalFlagscpich_Ec_N0_1.BitFlagIsValidAndEnabled(0))
                    {
                        IeIntraFreqMeasurementSysInfo_HCS_ECN0_LCR_r4 OptionalintraFreqMeasurementSysInfoDecoded = new IeIntraFreqMeasurementSysInfo_HCS_ECN0_LCR_r4();
                        OptionalintraFreqMeasurementSysInfoDecoded.Decode(frame, cursor, context);
                        this.OptionalintraFreqMeasurementSysInfo = OptionalintraFreqMeasurementSysInfoDecoded;
                    }
                    // Decode interFreqMeasurementSysInfo if field is present in bitmap
                    if (this.BitmapOfOptionalFlagscpich_Ec_N0_1.BitFlagIsValidAndEnabled(1))
                    {
                        IeInterFreqMeasurementSysInfo_HCS_ECN0_LCR_r4 OptionalinterFreqMeasurementSysInfoDecoded = new IeInterFreqMeasurementSysInfo_HCS_ECN0_LCR_r4();
                        OptionalinterFreqMeasurementSysInfoDecoded.Decode(frame, cursor, context);
                        this.OptionalinterFreqMeasurementSysInfo = OptionalinterFreqMeasurementSysInfoDecoded;
                    }
                }
            }
        }
    }
}
