using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Auto generated class IeSib11_12FDDCellInfo
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSib11_12FDDCellInfo
    {
        #region Fields

        private byte m_length;
        private ushort m_uARFCN;
        private ushort m_sC;
        private byte m_readSFN_Indicator;
        private byte m_tx_DiversityIndicator;
        private sbyte m_q_Offset1;
        private sbyte m_q_Offset2;
        private sbyte m_maxAllowedUL_TX_Power;
        private sbyte m_q_QualMin;
        private sbyte m_q_RxlevMin;
        private TagHCS m_optionalHCS;

        #endregion

        #region Properties

        /// <summary>
        /// </summary>
        public byte Length
        {
            get { return m_length; }
            internal set { m_length = value; }
        }

        /// <summary>
        /// </summary>
        public ushort UARFCN
        {
            get { return m_uARFCN; }
            internal set { m_uARFCN = value; }
        }

        /// <summary>
        /// </summary>
        public ushort SC
        {
            get
            { return m_sC; }
            internal set
            { m_sC = value; }
        }

        /// <summary>
        /// </summary>
        public byte readSFN_Indicator
        {
            get { return m_readSFN_Indicator; }
            internal set { m_readSFN_Indicator = value; }
        }

        /// <summary>
        /// </summary>
        public byte tx_DiversityIndicator
        {
            get { return m_tx_DiversityIndicator; }
            internal set { m_tx_DiversityIndicator = value; }
        }

        /// <summary>
        /// </summary>
        public sbyte q_Offset1
        {
            get { return m_q_Offset1; }
            internal set { m_q_Offset1 = value; }
        }

        /// <summary>
        /// </summary>
        public sbyte q_Offset2
        {
            get
            {
                return m_q_Offset2;
            }
            internal set
            {
                m_q_Offset2 = value;
            }
        }

        /// <summary>
        /// </summary>
        public sbyte maxAllowedUL_TX_Power
        {
            get { return m_maxAllowedUL_TX_Power; }
            internal set { m_maxAllowedUL_TX_Power = value; }
        }

        /// <summary>
        /// </summary>
        public sbyte q_QualMin
        {
            get { return m_q_QualMin; }
            internal set { m_q_QualMin = value; }
        }

        /// <summary>
        /// </summary>
        public sbyte q_RxlevMin
        {
            get { return m_q_RxlevMin; }
            internal set { m_q_RxlevMin = value; }
        }

        /// <summary>
        /// </summary>
        public TagHCS OptionalHCS
        {
            get { return m_optionalHCS; }
            internal set { m_optionalHCS = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Decode the IeSib11_12FDDCellInfo dataframe
        /// </summary>
        /// <param name="frame">Reference to the frame being decoded</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // length
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // UARFCN
            UARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            if (UARFCN > 10838)
                context.AddRangeFaultWarning(Properties.Resources.SE_IeSib11_12FDDCellInfo_FullName,
                    UARFCN, "IeSib11_12FDDCellInfo_UARFCN",
                    cursor.BitPosition - 16,
                    cursor.BitPosition - 1);

            // SC
            SC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            if (SC > 511)
                context.AddRangeFaultWarning(Properties.Resources.SE_IeSib11_12FDDCellInfo_FullName,
                    SC, "",
                    cursor.BitPosition - 16,
                    cursor.BitPosition - 1);

            // skip 6 bits
            cursor.Move(6);

            // readSFN_Indicator
            readSFN_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // tx_DiversityIndicator
            tx_DiversityIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // q_Offset1fdd
            q_Offset1 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

            if (q_Offset1 < -50 || q_Offset1 > 50)
                context.AddRangeFaultWarning(Properties.Resources.SE_IeSib11_12FDDCellInfo_FullName,
                    q_Offset1, "IeSib11_12FDDCellInfo_qOffset1",
                    cursor.BitPosition - 8,
                    cursor.BitPosition - 1);

            // q_Offset2fdd
            q_Offset2 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

            if (q_Offset2 < -50 || q_Offset2 > 50)
                context.AddRangeFaultWarning(Properties.Resources.SE_IeSib11_12FDDCellInfo_FullName,
                    q_Offset2, "IeSib11_12FDDCellInfo_qOffset1",
                    cursor.BitPosition - 8,
                    cursor.BitPosition - 1);

            // maxAllowedUL_TX_Power
            maxAllowedUL_TX_Power = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

            if (maxAllowedUL_TX_Power < -50 || maxAllowedUL_TX_Power > 33)
                context.AddRangeFaultWarning(Properties.Resources.SE_IeSib11_12FDDCellInfo_FullName,
                    maxAllowedUL_TX_Power, "IeSib11_12FDDCellInfo_MaxAllowedUL_TX_power",
                    cursor.BitPosition - 8,
                    cursor.BitPosition - 1);

            // q_QualMin
            q_QualMin = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

            if (q_QualMin < 0 || q_QualMin > 49)
                context.AddRangeFaultWarning(Properties.Resources.SE_IeSib11_12FDDCellInfo_FullName,
                    q_QualMin, "IeSib11_12FDDCellInfo_QQualMin",
                    cursor.BitPosition - 8,
                    cursor.BitPosition - 1);

            // q_RxlevMin
            q_RxlevMin = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

            if (q_RxlevMin < -5 || q_RxlevMin > 91)
                context.AddRangeFaultWarning(Properties.Resources.SE_IeSib11_12FDDCellInfo_FullName,
                    q_RxlevMin, "IeSib11_12FDDCellInfo_QRxlevMin",
                    cursor.BitPosition - 8,
                    cursor.BitPosition - 1);

            // optional HCS
            if (Length > 10)
            {
                TagHCS ieHCS = new TagHCS();

                ieHCS.Decode(frame, cursor, context);

                this.OptionalHCS = ieHCS;
            }
        }

        #endregion

        /// <summary>
        /// Auto generated class TagHCS
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHCS
        {
            #region Fields

            private sbyte m_qHCS;
            private byte m_hCSPrio;

            #endregion

            #region Constructors
            /// <summary>
            /// Default constructor of TagHCS class
            /// </summary>
            public TagHCS() { }

            #endregion

            #region Properties

            /// <summary>
            /// </summary>
            public sbyte qHCS
            {
                get { return m_qHCS; }
                internal set { m_qHCS = value; }
            }

            /// <summary>
            /// </summary>
            public byte HCSPrio
            {
                get { return m_hCSPrio; }
                internal set
                {
                    // set value
                    m_hCSPrio = value;
                }
            }

            #endregion

            #region Methods

            /// <summary>
            /// Decode the IeSib11_12FDDCellInfo_TagHCS dataframe
            /// </summary>
            /// <param name="frame">Reference to the frame being decoded</param>
            /// <param name="cursor">Cursor</param>
            /// <param name="context">Decoder context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // qHCS
                qHCS = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

                if (qHCS < -5 || qHCS > 99)
                    context.AddRangeFaultWarning(Properties.Resources.SE_IeSib11_12FDDCellInfo_FullName,
                        qHCS, "IeSib11_12FDDCellInfo_TagHCS_QHCS",
                        cursor.BitPosition - 8,
                        cursor.BitPosition - 1);

                // HCSPrio
                HCSPrio = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (HCSPrio > 7)
                    context.AddRangeFaultWarning(Properties.Resources.SE_IeSib11_12FDDCellInfo_FullName,
                        HCSPrio, "IeSib11_12FDDCellInfo_TagHCS_HCSPrio",
                        cursor.BitPosition - 8,
                        cursor.BitPosition - 1);
            }

            #endregion
        }
    }
}
