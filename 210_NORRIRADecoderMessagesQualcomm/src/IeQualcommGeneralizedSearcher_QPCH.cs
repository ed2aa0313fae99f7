namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    ///  Message IeQualcommGeneralizedSearcher_QPCH decoder for QUALCOMM:CDMA-GENERALIZED_SEARCHER-QPCH
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommGeneralizedSearcher_QPCH
    {
        // fields

        /// <summary>
        ///  class implementation for Message IeQualcommGeneralizedSearcher_QPCH
        /// </summary>
        private ReadOnlyCollection<ConfigurationDataArrayElement> m_configurationDataArray = null;

        /// <summary>
        ///  class implementation for Message IeQualcommGeneralizedSearcher_QPCH
        /// </summary>
        private ReadOnlyCollection<IndicatorDataArrayElement> m_indicatorDataArray = null;

        /// <summary>
        ///  Field SlotNumber of message IeQualcommGeneralizedSearcher_QPCH
        /// </summary>
        private ushort aja;

        /// <summary>
        ///  Field TransferReason of message IeQualcommGeneralizedSearcher_QPCH
        /// </summary>
        private byte ajb;

        /// <summary>
        ///  Field Rate of message IeQualcommGeneralizedSearcher_QPCH
        /// </summary>
        private byte ajc;

        /// <summary>
        ///  Field NumConfigs of message IeQualcommGeneralizedSearcher_QPCH
        /// </summary>
        private byte ajd;

        /// <summary>
        ///  Field NumIndicators of message IeQualcommGeneralizedSearcher_QPCH
        /// </summary>
        private byte aje;

        // properties

        /// <summary>
        ///  This field defines Slot Number as defined in standard #Unknown#.
        /// </summary>
        public ushort SlotNumber
        {
            get
            {
                return aja;
            }

            internal set
            {
                aja = value;
            }
        }

        /// <summary>
        ///  This field defines Transfer Reason as defined in standard #Unknown#.
        /// </summary>
        public byte TransferReason
        {
            get
            {
                return ajb;
            }

            internal set
            {
                ajb = value;
            }
        }

        /// <summary>
        ///  This field defines Rate as defined in standard #Unknown#.
        /// </summary>
        public byte Rate
        {
            get
            {
                return ajc;
            }

            internal set
            {
                ajc = value;
            }
        }

        /// <summary>
        ///  This field defines Num Configs as defined in standard #Unknown#.
        /// </summary>
        public byte NumConfigs
        {
            get
            {
                return ajd;
            }

            internal set
            {
                ajd = value;
            }
        }

        /// <summary>
        ///  This field defines Num Indicators as defined in standard #Unknown#.
        /// </summary>
        public byte NumIndicators
        {
            get
            {
                return aje;
            }

            internal set
            {
                aje = value;
            }
        }

        /// <summary>
        ///  This implementation defines the Configuration Data Array as defined in #Unknown#
        /// </summary>
        public ReadOnlyCollection<ConfigurationDataArrayElement> ConfigurationDataArray
        {
            get
            {
                // creating new list at first time when return it.
                if (m_configurationDataArray == null)
                {
                    m_configurationDataArray = new ReadOnlyCollection<ConfigurationDataArrayElement>(new List<ConfigurationDataArrayElement>());
                }

                return m_configurationDataArray;
            }

            internal set
            {
                m_configurationDataArray = value;
            }
        }

        /// <summary>
        ///  This implementation defines the Indicator Data Array as defined in #Unknown#
        /// </summary>
        public ReadOnlyCollection<IndicatorDataArrayElement> IndicatorDataArray
        {
            get
            {
                // creating new list at first time when return it.
                if (m_indicatorDataArray == null)
                {
                    m_indicatorDataArray = new ReadOnlyCollection<IndicatorDataArrayElement>(new List<IndicatorDataArrayElement>());
                }

                return m_indicatorDataArray;
            }

            internal set
            {
                m_indicatorDataArray = value;
            }
        }

        /// <summary>
        ///  decode decodes data and parse it to IeQualcommGeneralizedSearcher_QPCH message fields.
        ///  throws out of bound exception if parsing of internal bits are overflows or buffer is exceed during decoding.
        /// </summary>
        /// <param name="frame">
        ///  data frame for decoding. It's read only.
        /// </param>
        /// <param name="cursor">
        ///  bit cursor for decoding
        /// </param>
        /// <param name="context">
        ///  decode context stores extra information during decode
        /// </param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.SlotNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            if (this.SlotNumber > 2047)
            {
                context.AddRangeFaultWarning(Properties.Resources.SlotNumber_Range_Description, this.SlotNumber, Properties.Resources.SlotNumber_Range_UnitType, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            this.TransferReason = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Rate = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumConfigs = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumIndicators = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Reserved_10
            cursor.Move(16);

            // If NumConfigs is a length attribute, then smaller of the length attribute and the group attribute max value will be used 
            int entryCount = this.NumConfigs > 256 ? 256 : (int)this.NumConfigs;
            List<ConfigurationDataArrayElement> list1 = new List<ConfigurationDataArrayElement>(entryCount);
            for (int i = 0; i < 256 && i < this.NumConfigs; i++)
            {
                ConfigurationDataArrayElement entry = new ConfigurationDataArrayElement();
                entry.Decode(frame, cursor,context);
                list1.Add(entry);
            }
            this.ConfigurationDataArray = new ReadOnlyCollection<ConfigurationDataArrayElement>(list1);

            // If NumIndicators is a length attribute, then smaller of the length attribute and the group attribute max value will be used 
            entryCount = this.NumIndicators > 256 ? 256 : (int)this.NumIndicators;
            List<IndicatorDataArrayElement> list2 = new List<IndicatorDataArrayElement>(entryCount);
            for (int i = 0; i < 256 && i < this.NumIndicators; i++)
            {
                IndicatorDataArrayElement entry = new IndicatorDataArrayElement();
                entry.Decode(frame, cursor,context);
                list2.Add(entry);
            }
            this.IndicatorDataArray = new ReadOnlyCollection<IndicatorDataArrayElement>(list2);
        }

        // Nested Class Definition

        /// <summary>
        ///  class implementation for Message IeQualcommGeneralizedSearcher_QPCH
        /// </summary>
        [System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ConfigurationDataArrayElement
        {
            // fields

            /// <summary>
            ///  Field PilotPN of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private ushort ajf;

            /// <summary>
            ///  Field PI_WalshCode of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private byte ajg;

            /// <summary>
            ///  Field PI_PowerLevel of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private byte ajh;

            /// <summary>
            ///  Field BI_Supported of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private byte aji;

            /// <summary>
            ///  Field OptionalBI of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private TagBI ajj;

            /// <summary>
            ///  Field OptionalNO_BI of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private TagNO_BI ajk;

            /// <summary>
            ///  Field CCI_Supported of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private byte ajl;

            /// <summary>
            ///  Field OptionalCCI of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private TagCCI ajm;

            /// <summary>
            ///  Field OptionalNO_CCI of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private TagNO_CCI ajn;

            // properties

            /// <summary>
            ///  This field defines Pilot P N as defined in standard #Unknown#.
            /// </summary>
            public ushort PilotPN
            {
                get
                {
                    return ajf;
                }

                internal set
                {
                    ajf = value;
                }
            }

            /// <summary>
            ///  This field defines P I_ Walsh Code as defined in standard #Unknown#.
            /// </summary>
            public byte PI_WalshCode
            {
                get
                {
                    return ajg;
                }

                internal set
                {
                    ajg = value;
                }
            }

            /// <summary>
            ///  This field defines P I_ Power Level as defined in standard #Unknown#.
            /// </summary>
            public byte PI_PowerLevel
            {
                get
                {
                    return ajh;
                }

                internal set
                {
                    ajh = value;
                }
            }

            /// <summary>
            ///  This field defines B I_ Supported as defined in standard #Unknown#.
            /// </summary>
            public byte BI_Supported
            {
                get
                {
                    return aji;
                }

                internal set
                {
                    aji = value;
                }
            }

            /// <summary>
            ///  This field defines Optional B I as defined in standard #Unknown#.
            /// </summary>
            public TagBI OptionalBI
            {
                get
                {
                    return ajj;
                }

                internal set
                {
                    ajj = value;
                }
            }

            /// <summary>
            ///  This field defines Optional N O_ B I as defined in standard #Unknown#.
            /// </summary>
            public TagNO_BI OptionalNO_BI
            {
                get
                {
                    return ajk;
                }

                internal set
                {
                    ajk = value;
                }
            }

            /// <summary>
            ///  This field defines C C I_ Supported as defined in standard #Unknown#.
            /// </summary>
            public byte CCI_Supported
            {
                get
                {
                    return ajl;
                }

                internal set
                {
                    ajl = value;
                }
            }

            /// <summary>
            ///  This field defines Optional C C I as defined in standard #Unknown#.
            /// </summary>
            public TagCCI OptionalCCI
            {
                get
                {
                    return ajm;
                }

                internal set
                {
                    ajm = value;
                }
            }

            /// <summary>
            ///  This field defines Optional N O_ C C I as defined in standard #Unknown#.
            /// </summary>
            public TagNO_CCI OptionalNO_CCI
            {
                get
                {
                    return ajn;
                }

                internal set
                {
                    ajn = value;
                }
            }

            /// <summary>
            ///  decode decodes data and parse it to IeQualcommGeneralizedSearcher_QPCH message fields.
            ///  throws out of bound exception if parsing of internal bits are overflows or buffer is exceed during decoding.
            /// </summary>
            /// <param name="frame">
            ///  data frame for decoding. It's read only.
            /// </param>
            /// <param name="cursor">
            ///  bit cursor for decoding
            /// </param>
            /// <param name="context">
            ///  decode context stores extra information during decode
            /// </param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.PilotPN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                if (this.PilotPN > 511)
                {
                    context.AddRangeFaultWarning(Properties.Resources.PilotPN_Range_Description, this.PilotPN, Properties.Resources.PilotPN_Range_UnitType, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                this.PI_WalshCode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (this.PI_WalshCode > 128)
                {
                    context.AddRangeFaultWarning(Properties.Resources.PI_WalshCode_Range_Description, this.PI_WalshCode, Properties.Resources.PI_WalshCode_Range_UnitType, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                this.PI_PowerLevel = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (this.PI_PowerLevel > 7)
                {
                    context.AddRangeFaultWarning(Properties.Resources.PI_PowerLevel_Range_Description, this.PI_PowerLevel, Properties.Resources.PI_PowerLevel_Range_UnitType, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                this.BI_Supported = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (this.BI_Supported > 1)
                {
                    context.AddRangeFaultWarning(Properties.Resources.BI_Supported_Range_Description, this.BI_Supported, Properties.Resources.BI_Supported_Range_UnitType, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                if (this.BI_Supported == 1)
                {
                    TagBI tag_OptionalBI = new TagBI();
                    tag_OptionalBI.Decode(frame, cursor,context);
                    this.OptionalBI = tag_OptionalBI;
                }
                else
                {
                    TagNO_BI tag_OptionalNO_BI = new TagNO_BI();
                    tag_OptionalNO_BI.Decode(frame, cursor,context);
                    this.OptionalNO_BI = tag_OptionalNO_BI;
                }

                this.CCI_Supported = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (this.CCI_Supported > 1)
                {
                    context.AddRangeFaultWarning(Properties.Resources.CCI_Supported_Range_Description, this.CCI_Supported, Properties.Resources.CCI_Supported_Range_UnitType, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                if (this.CCI_Supported == 1)
                {
                    TagCCI tag_OptionalCCI = new TagCCI();
                    tag_OptionalCCI.Decode(frame, cursor,context);
                    this.OptionalCCI = tag_OptionalCCI;
                }
                else
                {
                    TagNO_CCI tag_OptionalNO_CCI = new TagNO_CCI();
                    tag_OptionalNO_CCI.Decode(frame, cursor,context);
                    this.OptionalNO_CCI = tag_OptionalNO_CCI;
                }

                cursor.Move(16);
            }

            // Nested Class Definition

            /// <summary>
            ///  class implementation for Message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            [System.Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagBI
            {
                // fields

                /// <summary>
                ///  Field BI_WalshCode of message IeQualcommGeneralizedSearcher_QPCH
                /// </summary>
                private byte ajo;

                /// <summary>
                ///  Field BI_PowerLevel of message IeQualcommGeneralizedSearcher_QPCH
                /// </summary>
                private byte ajp;

                // properties

                /// <summary>
                ///  This field defines B I_ Walsh Code as defined in standard #Unknown#.
                /// </summary>
                public byte BI_WalshCode
                {
                    get
                    {
                        return ajo;
                    }

                    internal set
                    {
                        ajo = value;
                    }
                }

                /// <summary>
                ///  This field defines B I_ Power Level as defined in standard #Unknown#.
                /// </summary>
                public byte BI_PowerLevel
                {
                    get
                    {
                        return ajp;
                    }

                    internal set
                    {
                        ajp = value;
                    }
                }

                /// <summary>
                ///  decode decodes data and parse it to IeQualcommGeneralizedSearcher_QPCH message fields.
                ///  throws out of bound exception if parsing of internal bits are overflows or buffer is exceed during decoding.
                /// </summary>
                /// <param name="frame">
                ///  data frame for decoding. It's read only.
                /// </param>
                /// <param name="cursor">
                ///  bit cursor for decoding
                /// </param>
                /// <param name="context">
                ///  decode context stores extra information during decode
                /// </param>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.BI_WalshCode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    if (this.BI_WalshCode > 128)
                    {
                        context.AddRangeFaultWarning(Properties.Resources.BI_WalshCode_Range_Description, this.BI_WalshCode, Properties.Resources.BI_WalshCode_Range_UnitType, cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }

                    this.BI_PowerLevel = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    if (this.BI_PowerLevel > 7)
                    {
                        context.AddRangeFaultWarning(Properties.Resources.BI_PowerLevel_Range_Description, this.BI_PowerLevel, Properties.Resources.BI_PowerLevel_Range_UnitType, cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                }
            }   // class TagBI 

            /// <summary>
            ///  class implementation for Message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            [System.Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagNO_BI
            {
                /// <summary>
                ///  decode decodes data and parse it to IeQualcommGeneralizedSearcher_QPCH message fields.
                ///  throws out of bound exception if parsing of internal bits are overflows or buffer is exceed during decoding.
                /// </summary>
                /// <param name="frame">
                ///  data frame for decoding. It's read only.
                /// </param>
                /// <param name="cursor">
                ///  bit cursor for decoding
                /// </param>
                /// <param name="context">
                ///  decode context stores extra information during decode
                /// </param>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // Current version doesn't support 'any message'Tag=
                    cursor.Move(16);
                }
            }   // class TagNO_BI 

            /// <summary>
            ///  class implementation for Message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            [System.Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagCCI
            {
                // fields

                /// <summary>
                ///  Field CCI_WalshCode of message IeQualcommGeneralizedSearcher_QPCH
                /// </summary>
                private byte ajq;

                /// <summary>
                ///  Field CCI_PowerLevel of message IeQualcommGeneralizedSearcher_QPCH
                /// </summary>
                private byte ajr;

                // properties

                /// <summary>
                ///  This field defines C C I_ Walsh Code as defined in standard #Unknown#.
                /// </summary>
                public byte CCI_WalshCode
                {
                    get
                    {
                        return ajq;
                    }

                    internal set
                    {
                        ajq = value;
                    }
                }

                /// <summary>
                ///  This field defines C C I_ Power Level as defined in standard #Unknown#.
                /// </summary>
                public byte CCI_PowerLevel
                {
                    get
                    {
                        return ajr;
                    }

                    internal set
                    {
                        ajr = value;
                    }
                }

                /// <summary>
                ///  decode decodes data and parse it to IeQualcommGeneralizedSearcher_QPCH message fields.
                ///  throws out of bound exception if parsing of internal bits are overflows or buffer is exceed during decoding.
                /// </summary>
                /// <param name="frame">
                ///  data frame for decoding. It's read only.
                /// </param>
                /// <param name="cursor">
                ///  bit cursor for decoding
                /// </param>
                /// <param name="context">
                ///  decode context stores extra information during decode
                /// </param>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.CCI_WalshCode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    if (this.CCI_WalshCode > 128)
                    {
                        context.AddRangeFaultWarning(Properties.Resources.CCI_WalshCode_Range_Description, this.CCI_WalshCode, Properties.Resources.CCI_WalshCode_Range_UnitType, cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }

                    this.CCI_PowerLevel = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    if (this.CCI_PowerLevel > 7)
                    {
                        context.AddRangeFaultWarning(Properties.Resources.CCI_PowerLevel_Range_Description, this.CCI_PowerLevel, Properties.Resources.CCI_PowerLevel_Range_UnitType, cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }

                }
            }   // class TagCCI 

            /// <summary>
            ///  class implementation for Message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            [System.Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagNO_CCI
            {
                /// <summary>
                ///  decode decodes data and parse it to IeQualcommGeneralizedSearcher_QPCH message fields.
                ///  throws out of bound exception if parsing of internal bits are overflows or buffer is exceed during decoding.
                /// </summary>
                /// <param name="frame">
                ///  data frame for decoding. It's read only.
                /// </param>
                /// <param name="cursor">
                ///  bit cursor for decoding
                /// </param>
                /// <param name="context">
                ///  decode context stores extra information during decode
                /// </param>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // Current version doesn't support 'any message'Tag=
                    cursor.Move(16);
                }
            }   // class TagNO_CCI 
        }   // class ConfigurationDataArrayElement 

        /// <summary>
        ///  class implementation for Message IeQualcommGeneralizedSearcher_QPCH
        /// </summary>
        [System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class IndicatorDataArrayElement
        {
            // fields

            /// <summary>
            ///  Field Status of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private byte ajs;

            /// <summary>
            ///  Field Type of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private byte ajt;

            /// <summary>
            ///  Field THI of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private byte aju;

            /// <summary>
            ///  Field THB of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private byte ajv;

            /// <summary>
            ///  Field Position of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private ushort ajw;

            /// <summary>
            ///  Field Ind_I_Amplitude of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private short ajx;

            /// <summary>
            ///  Field Ind_Q_Amplitude of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private short ajy;

            /// <summary>
            ///  Field CommonPilotEnergy_dB_x1152 of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private ushort ajz;

            /// <summary>
            ///  Field DiversityPilotEnergy_dB_x1152 of message IeQualcommGeneralizedSearcher_QPCH
            /// </summary>
            private ushort aka;

            // properties

            /// <summary>
            ///  This field defines Status as defined in standard #Unknown#.
            /// </summary>
            public byte Status
            {
                get
                {
                    return ajs;
                }

                internal set
                {
                    ajs = value;
                }
            }

            /// <summary>
            ///  This field defines Type as defined in standard #Unknown#.
            /// </summary>
            public byte Type
            {
                get
                {
                    return ajt;
                }

                internal set
                {
                    ajt = value;
                }
            }

            /// <summary>
            ///  This field defines T H I as defined in standard #Unknown#.
            /// </summary>
            public byte THI
            {
                get
                {
                    return aju;
                }

                internal set
                {
                    aju = value;
                }
            }

            /// <summary>
            ///  This field defines T H B as defined in standard #Unknown#.
            /// </summary>
            public byte THB
            {
                get
                {
                    return ajv;
                }

                internal set
                {
                    ajv = value;
                }
            }

            /// <summary>
            ///  This field defines Position as defined in standard #Unknown#.
            /// </summary>
            public ushort Position
            {
                get
                {
                    return ajw;
                }

                internal set
                {
                    ajw = value;
                }
            }

            /// <summary>
            ///  This field defines Ind_I_ Amplitude as defined in standard #Unknown#.
            /// </summary>
            public short Ind_I_Amplitude
            {
                get
                {
                    return ajx;
                }

                internal set
                {
                    ajx = value;
                }
            }

            /// <summary>
            ///  This field defines Ind_Q_ Amplitude as defined in standard #Unknown#.
            /// </summary>
            public short Ind_Q_Amplitude
            {
                get
                {
                    return ajy;
                }

                internal set
                {
                    ajy = value;
                }
            }

            /// <summary>
            ///  This field defines Common Pilot Energy_d B_ X 1152 as defined in standard #Unknown#.
            /// </summary>
            public ushort CommonPilotEnergy_dB_x1152
            {
                get
                {
                    return ajz;
                }

                internal set
                {
                    ajz = value;
                }
            }

            /// <summary>
            ///  This field defines Diversity Pilot Energy_d B_ X 1152 as defined in standard #Unknown#.
            /// </summary>
            public ushort DiversityPilotEnergy_dB_x1152
            {
                get
                {
                    return aka;
                }

                internal set
                {
                    aka = value;
                }
            }

            /// <summary>
            ///  decode decodes data and parse it to IeQualcommGeneralizedSearcher_QPCH message fields.
            ///  throws out of bound exception if parsing of internal bits are overflows or buffer is exceed during decoding.
            /// </summary>
            /// <param name="frame">
            ///  data frame for decoding. It's read only.
            /// </param>
            /// <param name="cursor">
            ///  bit cursor for decoding
            /// </param>
            /// <param name="context">
            ///  decode context stores extra information during decode
            /// </param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.Status = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (this.Status > 4)
                {
                    context.AddRangeFaultWarning(Properties.Resources.Status_Range_Description, this.Status, Properties.Resources.Status_Range_UnitType, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                this.Type = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (this.Type > 5)
                {
                    context.AddRangeFaultWarning(Properties.Resources.Type_Range_Description, this.Type, Properties.Resources.Type_Range_UnitType, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                this.THI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.THB = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Position = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                if (this.Position > 768)
                {
                    context.AddRangeFaultWarning(Properties.Resources.Position_Range_Description, this.Position, Properties.Resources.Position_Range_UnitType, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                this.Ind_I_Amplitude = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.Ind_Q_Amplitude = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.CommonPilotEnergy_dB_x1152 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.DiversityPilotEnergy_dB_x1152 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // Reserved_3
                cursor.Move(16);
            }
        }   // class IndicatorDataArrayElement 
    }   // class IeQualcommGeneralizedSearcher_QPCH 

}   // end of namespace NORRIRA.Decoder.Messages.Qualcomm
