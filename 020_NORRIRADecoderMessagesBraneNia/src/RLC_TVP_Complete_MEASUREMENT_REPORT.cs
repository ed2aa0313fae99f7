namespace NORRIRA.Decoder.Messages.BraneNia
{
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Workflow.ComponentModel.Serialization;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_TvpMeasurementReportFormat3
    {
        private IeARFCN_16Bit m_gsmArfcn;
        
        private IeBsic_8Bit m_gsmBsic;
        
        private IeTvpWcdmaSignalStrength m_gsmSignalStrength;
        
        private IeRLC_TvpMeasurementReportFormat3.TagR13_1 m_optionalR13_1;
        
        /// <summary>
        /// ARFCN
        /// </summary>
        public IeARFCN_16Bit GsmArfcn
        {
            get
            {
            return m_gsmArfcn;
            }
            internal set
            {
            m_gsmArfcn = value;
            }
        }
        
        /// <summary>
        /// BSIC
        /// </summary>
        public IeBsic_8Bit GsmBsic
        {
            get
            {
            return m_gsmBsic;
            }
            internal set
            {
            m_gsmBsic = value;
            }
        }
        
        /// <summary>
        /// GSM SIGNAL_STRENGTH
        /// </summary>
        public IeTvpWcdmaSignalStrength GsmSignalStrength
        {
            get
            {
            return m_gsmSignalStrength;
            }
            internal set
            {
            m_gsmSignalStrength = value;
            }
        }
        
        /// <summary>
        /// Optional Part for R13
        /// </summary>
        public IeRLC_TvpMeasurementReportFormat3.TagR13_1 OptionalR13_1
        {
            get
            {
            return m_optionalR13_1;
            }
            internal set
            {
            m_optionalR13_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
        {
            //Decode GSM_ARFCN
            IeARFCN_16Bit gsmArfcn = new IeARFCN_16Bit();
            gsmArfcn.Decode(frame, cursor, context);
            this.GsmArfcn = gsmArfcn;

            //Decode GSM_BSIC
            IeBsic_8Bit gsmBsic = new IeBsic_8Bit();
            gsmBsic.Decode(frame, cursor, context);
            this.GsmBsic = gsmBsic;

            //Decode GSM_SIGNAL_STRENGTH
            IeTvpWcdmaSignalStrength gsmSignalStrength = new IeTvpWcdmaSignalStrength();
            gsmSignalStrength.Decode(frame, cursor, context);
            this.GsmSignalStrength = gsmSignalStrength;

            //Decode optional R13 IEs
            if(IeiLength > 4)
            {
                IeRLC_TvpMeasurementReportFormat3.TagR13_1 optionalR13_1 = new IeRLC_TvpMeasurementReportFormat3.TagR13_1();
                optionalR13_1.Decode(frame, cursor, context, IeiLength);
                this.OptionalR13_1 = optionalR13_1;
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagR13_1
        {
            private short m_rank;
            
            private IeRLC_TvpMeasurementReportFormat3.TagR13_1.TagH_VALUE m_optionalH_VALUE;
            
            /// <summary>
            /// RANK
            /// </summary>
            public short Rank
            {
                get
                {
                return m_rank;
                }
                internal set
                {
                m_rank = value;
                }
            }
            
            /// <summary>
            /// UMTS H-Value (only for HSPA and DC-HSPA)
            /// </summary>
            public IeRLC_TvpMeasurementReportFormat3.TagR13_1.TagH_VALUE OptionalH_VALUE
            {
                get
                {
                return m_optionalH_VALUE;
                }
                internal set
                {
                m_optionalH_VALUE = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
            {
                //Decode RANK
                this.Rank = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);

                //Decode optional R13 IEs
                if(IeiLength > 6)
                {
                    IeRLC_TvpMeasurementReportFormat3.TagR13_1.TagH_VALUE optionalH_VALUE = new IeRLC_TvpMeasurementReportFormat3.TagR13_1.TagH_VALUE();
                    optionalH_VALUE.Decode(frame, cursor, context);
                    this.OptionalH_VALUE = optionalH_VALUE;
                }
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagH_VALUE
            {
                private sbyte m_h_Value;

                /// <summary>
                /// H_VALUE
                /// </summary>
                public sbyte H_Value
                {
                    get
                    {
                    return m_h_Value;
                    }
                    internal set
                    {
                    m_h_Value = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    //Decode H_VALUE
                    this.H_Value= DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                }
            }
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_TvpMeasurementReportFormat2
    {
        private IeTvpCellType m_cellType;
        
        private ushort m_primaryScramblingCode;
        
        private ushort m_uarfcnDl;
        
        private sbyte m_cpichRscp;
        
        private sbyte m_cpichEcNo;
        
        private byte m_pathLoss;
        
        private IeRLC_TvpMeasurementReportFormat2.TagR13_1 m_optionalR13_1;
        
        /// <summary>
        /// Cell Type
        /// </summary>
        public IeTvpCellType CellType
        {
            get
            {
            return m_cellType;
            }
            internal set
            {
            m_cellType = value;
            }
        }
        
        /// <summary>
        /// WCDMA_PRIMARY_SCRAMBLING_CODE
        /// </summary>
        public ushort PrimaryScramblingCode
        {
            get
            {
            return m_primaryScramblingCode;
            }
            internal set
            {
            m_primaryScramblingCode = value;
            }
        }
        
        /// <summary>
        /// UARFCN_DL
        /// </summary>
        public ushort UarfcnDl
        {
            get
            {
            return m_uarfcnDl;
            }
            internal set
            {
            m_uarfcnDl = value;
            }
        }
        
        /// <summary>
        /// WCDMA_SIGNAL_STRENGTH_CPICH_RSCP
        /// </summary>
        public sbyte CpichRscp
        {
            get
            {
            return m_cpichRscp;
            }
            internal set
            {
            m_cpichRscp = value;
            }
        }
        
        /// <summary>
        /// WCDMA_SIGNAL_STRENGTH_CPICH_ECNO
        /// </summary>
        public sbyte CpichEcNo
        {
            get
            {
            return m_cpichEcNo;
            }
            internal set
            {
            m_cpichEcNo = value;
            }
        }
        
        /// <summary>
        /// WCDMA_SIGNAL_STRENGTH_PATH_LOSS
        /// </summary>
        public byte PathLoss
        {
            get
            {
            return m_pathLoss;
            }
            internal set
            {
            m_pathLoss = value;
            }
        }
        
        /// <summary>
        /// Optional Part for R13
        /// </summary>
        public IeRLC_TvpMeasurementReportFormat2.TagR13_1 OptionalR13_1
        {
            get
            {
            return m_optionalR13_1;
            }
            internal set
            {
            m_optionalR13_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
        {
            //Decode CELL_TYPE
            IeTvpCellType cellType = new IeTvpCellType();
            cellType.Decode(frame, cursor, context);
            this.CellType = cellType;

            //Decode WCDMA_PRIMARY_SCRAMBLING_CODE
            this.PrimaryScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            if(PrimaryScramblingCode > 511)
            {
                context.AddRangeFaultWarning(TextMessages.PscOutOfRangeWarning, this.PrimaryScramblingCode, TextMessages.PscOutOfRangeWarning, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            //Decode UARFCN_DL
            this.UarfcnDl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            
            if(UarfcnDl > 16383)
            {
                context.AddRangeFaultWarning(TextMessages.UarfcnDownlinkOutOfRangeWarningText, this.UarfcnDl, TextMessages.UarfcnDownlinkOutOfRangeWarningText, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            //Decode CpichRscp
            this.CpichRscp = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

            //Decode CpichEcNo
            this.CpichEcNo = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            
            //Decode PathLoss
            this.PathLoss = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            //Decode optional R13 IEs
            if(IeiLength > 8)
            {
                IeRLC_TvpMeasurementReportFormat2.TagR13_1 optionalR13_1 = new IeRLC_TvpMeasurementReportFormat2.TagR13_1();
                optionalR13_1.Decode(frame, cursor, context, IeiLength);
                this.OptionalR13_1 = optionalR13_1;
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagR13_1
        {
            private sbyte m_squal;
            
            private short m_srxlev;
            
            private byte m_measQuantity;
            
            private short m_rank_RSCP;
            
            private short m_rank_EcN0;
            
            private IeRLC_TvpMeasurementReportFormat2.TagR13_1.TagH_VALUE m_optionalH_VALUE;
            
            private IeRLC_TvpMeasurementReportFormat2.TagR13_1.TagUL_INTERFERENCE m_optionalUL_INTERFERENCE;
            
            /// <summary>
            /// SQUAL
            /// </summary>
            public sbyte Squal
            {
                get
                {
                return m_squal;
                }
                internal set
                {
                m_squal = value;
                }
            }
            
            /// <summary>
            /// SRXLEV
            /// </summary>
            public short Srxlev
            {
                get
                {
                return m_srxlev;
                }
                internal set
                {
                m_srxlev = value;
                }
            }
            
            /// <summary>
            /// Measurement quantity
            /// </summary>
            public byte MeasQuantity
            {
                get
                {
                return m_measQuantity;
                }
                internal set
                {
                m_measQuantity = value;
                }
            }
            
            /// <summary>
            /// RANK_RSCP
            /// </summary>
            public short Rank_RSCP
            {
                get
                {
                return m_rank_RSCP;
                }
                internal set
                {
                m_rank_RSCP = value;
                }
            }
            
            /// <summary>
            /// RANK_ECN0
            /// </summary>
            public short Rank_EcN0
            {
                get
                {
                return m_rank_EcN0;
                }
                internal set
                {
                m_rank_EcN0 = value;
                }
            }
            
            /// <summary>
            /// UMTS H-Value (only for HSPA and DC-HSPA)
            /// </summary>
            public IeRLC_TvpMeasurementReportFormat2.TagR13_1.TagH_VALUE OptionalH_VALUE
            {
                get
                {
                return m_optionalH_VALUE;
                }
                internal set
                {
                m_optionalH_VALUE = value;
                }
            }
            
            /// <summary>
            /// UMTS UL Interference (only for HSPA and DC-HSPA)
            /// </summary>
            public IeRLC_TvpMeasurementReportFormat2.TagR13_1.TagUL_INTERFERENCE OptionalUL_INTERFERENCE
            {
                get
                {
                return m_optionalUL_INTERFERENCE;
                }
                internal set
                {
                m_optionalUL_INTERFERENCE = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
            {
                this.Squal = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

                if(Squal < -50 || Squal > 48)
                {
                    context.AddRangeFaultWarning(TextMessages.SqualOutOfRangeErrorText, this.Squal, TextMessages.SqualOutOfRangeWarningText, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                this.Srxlev = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);

                if(Srxlev < -128 || Srxlev > 140)
                {
                    context.AddRangeFaultWarning(TextMessages.SrxlevOutOfRangeWarning, this.Srxlev, TextMessages.SrxlevOutOfRangeWarning, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                this.MeasQuantity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                this.Rank_RSCP = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);

                if(Rank_RSCP < -255 || Rank_RSCP > 90)
                {
                    context.AddRangeFaultWarning(TextMessages.WcdmaRankOutOfRangeWarning, this.Rank_RSCP, TextMessages.WcdmaRankOutOfRangeWarning, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                this.Rank_EcN0 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);

                if(Rank_EcN0 < -255 || Rank_EcN0 > 90)
                {
                    context.AddRangeFaultWarning(TextMessages.WcdmaRankOutOfRangeWarning, this.Rank_EcN0, TextMessages.WcdmaRankOutOfRangeWarning, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                //Decode optional R13 IEs
                if(IeiLength > 16)
                {
                    IeRLC_TvpMeasurementReportFormat2.TagR13_1.TagH_VALUE optionalH_VALUE = new TagH_VALUE();
                    optionalH_VALUE.Decode(frame, cursor, context);
                    this.OptionalH_VALUE = optionalH_VALUE;
                }

                if(IeiLength > 17)
                {
                    IeRLC_TvpMeasurementReportFormat2.TagR13_1.TagUL_INTERFERENCE optionalUL_INTERFERENCE = new TagUL_INTERFERENCE();
                    optionalUL_INTERFERENCE.Decode(frame, cursor, context);
                    this.OptionalUL_INTERFERENCE = optionalUL_INTERFERENCE;
                }
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagH_VALUE
            {
                private sbyte m_h_Value;

                /// <summary>
                /// Max value is 95
                /// </summary>
                public sbyte H_Value
                {
                    get
                    {
                    return m_h_Value;
                    }
                    internal set
                    {
                    m_h_Value = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    //Decode H_VALUE
                    this.H_Value= DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

                    if(H_Value > 95)
                    {
                        context.AddRangeFaultWarning(TextMessages.HValueOutOfRangeWarning, this.H_Value, TextMessages.HValueOutOfRangeWarning, cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                }
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagUL_INTERFERENCE
            {
                private sbyte m_ulInterference;
                
                /// <summary>
                /// UL Interference
                /// </summary>
                public sbyte ulInterference
                {
                    get
                    {
                    return m_ulInterference;
                    }
                    internal set
                    {
                    m_ulInterference = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ulInterference = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                }
            }
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlSchedulingInformaion
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUlSchedulingInformaionArrayItem> m_ulSchedulingArray;
        
        private IeTvpLength1_3 m_length;
        
        /// <summary>
        /// UPLINK_SCHEDULING_INFORMATION
        /// </summary>
        public IeTvpLength1_3 Length
        {
            get
            {
            return m_length;
            }
            internal set
            {
            m_length = value;
            }
        }
        
        /// <summary>
        /// UL_SCHEDULING_ARRAY
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUlSchedulingInformaionArrayItem> UlSchedulingArray
        {
            get
            {
                if ((this.m_ulSchedulingArray == null))
                {
                    this.m_ulSchedulingArray = new ReadOnlyCollection<IeUlSchedulingInformaionArrayItem>(new List<IeUlSchedulingInformaionArrayItem>());
                }
                return this.m_ulSchedulingArray;
            }
            internal set
            {
            m_ulSchedulingArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //Decode Length
            IeTvpLength1_3 length = new IeTvpLength1_3();
            length.Decode(frame, cursor, context);
            this.Length = length;

            //Push bitlimit so we can find out when the sequence ends
            cursor.PushBitLimit(this.Length.Length * 8);

            try
            {
                //Decode Array;
                System.Collections.Generic.List<IeUlSchedulingInformaionArrayItem> tmpList = new System.Collections.Generic.List<IeUlSchedulingInformaionArrayItem>();

                while(cursor.BitsLeft > 0)
                {
                    IeUlSchedulingInformaionArrayItem ulSchedulingArray = new IeUlSchedulingInformaionArrayItem();
                    ulSchedulingArray.Decode(frame, cursor, context);
                    tmpList.Add(ulSchedulingArray);
                }
                this.UlSchedulingArray = new ReadOnlyCollection<IeUlSchedulingInformaionArrayItem>(tmpList);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
