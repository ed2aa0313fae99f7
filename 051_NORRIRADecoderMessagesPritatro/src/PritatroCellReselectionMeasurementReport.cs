using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// This message type indicates that the Cell Reselection Measurement Report was received.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.PritatroCellReselectionMeasurementReport)]
    [DisplayName("Cell Reselection Measurement Report")]
    [ParentMessage(new ushort[] { 3, 16 }, typeof(PritatroGeneralFormatMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PritatroCellReselectionMeasurementReport : PritatroGeneralFormatMessage
    {
        #region Member declarations
        private ReadOnlyCollection<ReportedCellsElement> m_reportedCells;
        private Byte m_nofReportedCells;
        private Byte m_qualMeasRuleAndHcsUse;
        private IeStopSyncPattern m_stopSyncPattern;
        #endregion

        #region Construction

        /// <exclude/>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroCellReselectionMeasurementReport));
        }

        /// <exclude/>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroCellReselectionMeasurementReport(identity, data);
        }

        /// <exclude/>
        protected PritatroCellReselectionMeasurementReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion
        /// <summary>
        /// Number of reported cells
        /// </summary>
        public Byte NofReportedCells
        {
            get { return m_nofReportedCells; }
            internal set { m_nofReportedCells = value; }
        }
        /// <summary>
        /// Qual measurement rule and HCS usage
        /// </summary>
        public Byte QualMeasRuleAndHcsUse
        {
            get { return m_qualMeasRuleAndHcsUse; }
            internal set { m_qualMeasRuleAndHcsUse = value; }
        }
        /// <summary>
        /// List of reported cells
        /// </summary>
        public ReadOnlyCollection<ReportedCellsElement> ReportedCells
        {
            get
            {
                if (m_reportedCells == null)
                {
                    m_reportedCells = new ReadOnlyCollection<ReportedCellsElement>(new List<ReportedCellsElement>());
                }
                return m_reportedCells;
            }
            internal set { m_reportedCells = value; }
        }
        /// <summary>
        /// Stop Sync Pattern
        /// </summary>
        public IeStopSyncPattern stopSyncPattern
        {
            get { return m_stopSyncPattern; }
            internal set { m_stopSyncPattern = value; }
        }

        #region Decode

        /// <exclude/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NofReportedCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            QualMeasRuleAndHcsUse = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (QualMeasRuleAndHcsUse > 3)
            {
                context.AddRangeFaultWarning("Qual measurement rule and HCS usage", QualMeasRuleAndHcsUse, "is outside the range 0 to 3", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            Int32 capacity = (NofReportedCells > 256) ? 256 : NofReportedCells;
            List<ReportedCellsElement> reportedCells = new List<ReportedCellsElement>(capacity);
            for (Int32 i = 0; i < NofReportedCells && i < 256; i++)
            {
                ReportedCellsElement reportedCells_item = new ReportedCellsElement();
                reportedCells_item.Decode(frame, cursor, context, QualMeasRuleAndHcsUse);
                reportedCells.Add(reportedCells_item);
            }
            ReportedCells = new ReadOnlyCollection<ReportedCellsElement>(reportedCells);
            IeStopSyncPattern stopSyncPattern = new IeStopSyncPattern();
            stopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = stopSyncPattern;
        }

        #endregion

        #region ReportedCellsElement
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ReportedCellsElement
        {
            #region Member declarations
            private UInt16 m_arfcnOrUarfcn;
            private UInt16 m_id;
            private SByte m_qqualMeas;
            private SByte m_qrxlevMeas;
            private SByte m_squal;
            private SByte m_srxlev;
            private SByte m_rEcn0;
            private Byte m_mappedRRscp;
            private TagECNO_RANGE m_optionalEcnoRange;
            private TagRSCP_RANGE m_optionalRscpRange;
            private TagH_NOT_VALID m_optionalHNotValid;
            private Byte m_cellTypeAndPenaltyActive;
            #endregion
            /// <summary>
            /// ARFCN or UARFCN
            /// </summary>
            public UInt16 ArfcnOrUarfcn
            {
                get { return m_arfcnOrUarfcn; }
                internal set { m_arfcnOrUarfcn = value; }
            }
            /// <summary>
            /// Id
            /// </summary>
            public UInt16 Id
            {
                get { return m_id; }
                internal set { m_id = value; }
            }
            /// <summary>
            /// Qualmeas
            /// </summary>
            public SByte QqualMeas
            {
                get { return m_qqualMeas; }
                internal set { m_qqualMeas = value; }
            }
            /// <summary>
            /// Qrxlev
            /// </summary>
            public SByte QrxlevMeas
            {
                get { return m_qrxlevMeas; }
                internal set { m_qrxlevMeas = value; }
            }
            /// <summary>
            /// Squal
            /// </summary>
            public SByte Squal
            {
                get { return m_squal; }
                internal set { m_squal = value; }
            }
            /// <summary>
            /// Srxlev
            /// </summary>
            public SByte Srxlev
            {
                get { return m_srxlev; }
                internal set { m_srxlev = value; }
            }
            /// <summary>
            /// R_ECN0
            /// </summary>
            public SByte R_ECN0
            {
                get { return m_rEcn0; }
                internal set { m_rEcn0 = value; }
            }
            /// <summary>
            /// Mapped_R_RSCP
            /// </summary>
            public Byte Mapped_R_RSCP
            {
                get { return m_mappedRRscp; }
                internal set { m_mappedRRscp = value; }
            }
            /// <summary>
            /// OptionalECNO_RANGE information element
            /// </summary>
            public TagECNO_RANGE OptionalECNO_RANGE
            {
                get { return m_optionalEcnoRange; }
                internal set { m_optionalEcnoRange = value; }
            }
            /// <summary>
            /// OptionalRSCP_RANGE information element
            /// </summary>
            public TagRSCP_RANGE OptionalRSCP_RANGE
            {
                get { return m_optionalRscpRange; }
                internal set { m_optionalRscpRange = value; }
            }
            /// <summary>
            /// OptionalH_NOT_VALID information element
            /// </summary>
            public TagH_NOT_VALID OptionalH_NOT_VALID
            {
                get { return m_optionalHNotValid; }
                internal set { m_optionalHNotValid = value; }
            }
            /// <summary>
            /// CellTypeAndPenaltyActive
            /// </summary>
            public Byte CellTypeAndPenaltyActive
            {
                get { return m_cellTypeAndPenaltyActive; }
                internal set { m_cellTypeAndPenaltyActive = value; }
            }

            #region Decode

            /// <exclude/>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte QualMeasRuleAndHcsUse)
            {

                ArfcnOrUarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                Id = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                QqualMeas = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                QrxlevMeas = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                Squal = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                if (Squal < -49 || Squal > 24)
                {
                    context.AddRangeFaultWarning("Squal", Squal, "is outside the range -49 to 24", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                Srxlev = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                if (Srxlev > 90)
                {
                    context.AddRangeFaultWarning("Srxlev", Srxlev, "is outside the range 0 to 90", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                R_ECN0 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                if (R_ECN0 < -83 || R_ECN0 > 50)
                {
                    context.AddRangeFaultWarning("R_ECN0", R_ECN0, "is outside the range -83 to 50", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                Mapped_R_RSCP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (Mapped_R_RSCP > 217)
                {
                    context.AddRangeFaultWarning("Mapped_R_RSCP", Mapped_R_RSCP, "is outside the range 0 to 217", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                if (QualMeasRuleAndHcsUse == 1)
                {
                    TagECNO_RANGE optionalECNO_RANGE = new TagECNO_RANGE();
                    optionalECNO_RANGE.Decode(frame, cursor, context);
                    OptionalECNO_RANGE = optionalECNO_RANGE;
                }
                else if (QualMeasRuleAndHcsUse == 3)
                {
                    TagRSCP_RANGE optionalRSCP_RANGE = new TagRSCP_RANGE();
                    optionalRSCP_RANGE.Decode(frame, cursor, context);
                    OptionalRSCP_RANGE = optionalRSCP_RANGE;
                }
                else
                {
                    TagH_NOT_VALID optionalH_NOT_VALID = new TagH_NOT_VALID();
                    optionalH_NOT_VALID.Decode(frame, cursor, context);
                    OptionalH_NOT_VALID = optionalH_NOT_VALID;
                }
                CellTypeAndPenaltyActive = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (CellTypeAndPenaltyActive > 7)
                {
                    context.AddRangeFaultWarning("CellTypeAndPenaltyActive", CellTypeAndPenaltyActive, "is outside the range 0 to 7", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }

            #endregion
            #region TagECNO_RANGE
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagECNO_RANGE
            {
                #region Member declarations
                private SByte m_h;
                #endregion
                /// <summary>
                /// H
                /// </summary>
                public SByte H
                {
                    get { return m_h; }
                    internal set { m_h = value; }
                }

                #region Decode

                /// <exclude/>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    H = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                    if (H < -40 || H > 24)
                    {
                        context.AddRangeFaultWarning("H", H, "is outside the range -40 to 24", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                }

                #endregion
            }
            #endregion
            #region TagRSCP_RANGE
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagRSCP_RANGE
            {
                #region Member declarations
                private SByte m_h;
                #endregion
                /// <summary>
                /// H
                /// </summary>
                public SByte H
                {
                    get { return m_h; }
                    internal set { m_h = value; }
                }

                #region Decode

                /// <exclude/>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    H = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                    if (H < -115 || H > 90)
                    {
                        context.AddRangeFaultWarning("H", H, "is outside the range -115 to 90", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                }

                #endregion
            }
            #endregion
            #region TagH_NOT_VALID
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagH_NOT_VALID
            {
                #region Member declarations
                private SByte m_h;
                #endregion
                /// <summary>
                /// Value 
                /// </summary>
                public SByte H
                {
                    get { return m_h; }
                    internal set { m_h = value; }
                }

                #region Decode

                /// <exclude/>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    H = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                    if (H < -116 || H > -116)
                    {
                        context.AddRangeFaultWarning("H", H, "is outside the range -116", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                }

                #endregion
            }
            #endregion
        }
        #endregion
    }
}
