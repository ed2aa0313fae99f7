namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    /// <summary>Represents the MPH Neighbor Cell Identity Report message.</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MPH Neighbor Cell Identity Report")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(4120, typeof(TvpMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NORRIRA_Decoder_Messages_BraneNia_TvpMphNeighborCellIdentityReport)]
    public class TvpMphNeighborCellIdentityReport : TvpMessage
    {
        ReadOnlyCollection<TvpMphNeighborCellIdentityReport.CellIdentitysDataElement> m_cellIdentitysData;

        #region Message identification methods.
        /// <summary>Identifies a message.</summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data,
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(
                manager, data, typeof(TvpMphNeighborCellIdentityReport));
        }

        /// <summary>Creates the message instance given the specified identity.</summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(
            NORRIRA.IdentityRepository.MessageIdentity identity,
            NORRIRA.DataModel.Frame data)
        {
            return new TvpMphNeighborCellIdentityReport(identity, data);
        }

        /// <summary>Initializes a new instance of the <see cref="TvpMphNeighborCellIdentityReport" /> class.</summary>
        protected TvpMphNeighborCellIdentityReport(
            NORRIRA.IdentityRepository.MessageIdentity identity,
            NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Properties returning parsed message fields.
        /// <summary>Gets the value of 'CellIdentitysData' property.</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<TvpMphNeighborCellIdentityReport.CellIdentitysDataElement> CellIdentitysData
        {
            get
            {
                if (m_cellIdentitysData == null)
                    m_cellIdentitysData = new System.Collections.ObjectModel.ReadOnlyCollection<TvpMphNeighborCellIdentityReport.CellIdentitysDataElement>(new List<TvpMphNeighborCellIdentityReport.CellIdentitysDataElement>());
                return m_cellIdentitysData;
            }
            internal set { m_cellIdentitysData = value; }
        }
        #endregion

        /// <summary>Decodes a message.</summary>
        protected internal override void DecodeMessage(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            List<TvpMphNeighborCellIdentityReport.CellIdentitysDataElement> cellIdentitysData = new List<TvpMphNeighborCellIdentityReport.CellIdentitysDataElement>(6);
            for (int i = 0; i < 6 && cursor.BitsLeft > 47; i++)
            {
                TvpMphNeighborCellIdentityReport.CellIdentitysDataElement item = new TvpMphNeighborCellIdentityReport.CellIdentitysDataElement();
                item.Decode(frame, cursor, context);
                cellIdentitysData.Add(item);
            }
            CellIdentitysData = new System.Collections.ObjectModel.ReadOnlyCollection<TvpMphNeighborCellIdentityReport.CellIdentitysDataElement>(cellIdentitysData);
        }

        /// <summary>Represents the CellIdentitysDataElement.</summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class CellIdentitysDataElement
        {
            byte m_iei;
            byte m_ieLength;
            byte m_baListIndex;
            NORRIRA.Decoder.Messages.L3.IeLocationAreaIdentification m_lai;
            NORRIRA.Decoder.Messages.BraneNia.TvpMphNeighborCellIdentityReport.CellIdentitysDataElement.TagRA_COL_INC m_optionalRA_COL_INC;

            /// <summary>Gets the value of 'IEI' property.</summary>
            public byte IEI
            {
                get
                {
                    return m_iei;
                }
                internal set
                {
                    m_iei = value;
                }
            }

            /// <summary>Gets the value of 'IELength' property.</summary>
            public byte IELength
            {
                get { return m_ieLength; }
                internal set { m_ieLength = value; }
            }

            /// <summary>Gets the value of 'BA-List-Index' element.</summary>
            public byte BAListIndex
            {
                get { return m_baListIndex; }
                internal set
                {
                    m_baListIndex = value;
                }
            }

            /// <summary>Gets the value of 'Lai' property.</summary>
            public NORRIRA.Decoder.Messages.L3.IeLocationAreaIdentification Lai
            {
                get { return m_lai; }
                internal set { m_lai = value; }
            }

            /// <summary>Gets the value of 'OptionalRA-COL-INC' property.</summary>
            public NORRIRA.Decoder.Messages.BraneNia.TvpMphNeighborCellIdentityReport.CellIdentitysDataElement.TagRA_COL_INC OptionalRA_COL_INC
            {
                get { return m_optionalRA_COL_INC; }
                internal set { m_optionalRA_COL_INC = value; }
            }

            /// <summary>Decodes this element.</summary>
            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                NORRIRA.DataModel.Cursor cursor,
                NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IEI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (IEI > 0)
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 19249), (object)IEI, gnga8s.qfuvok("", 39396), cursor.BitPosition - 8, cursor.BitPosition - 1);
                IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (IELength < 6 || IELength > 9)
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 23770), (object)IELength, gnga8s.qfuvok("", 48811), cursor.BitPosition - 8, cursor.BitPosition - 1);
                BAListIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                NORRIRA.Decoder.Messages.L3.IeLocationAreaIdentification locationAreaIdentification = new NORRIRA.Decoder.Messages.L3.IeLocationAreaIdentification();
                locationAreaIdentification.Decode(frame, cursor, context);
                Lai = locationAreaIdentification;
                if (IELength <= 6)
                    return;
                NORRIRA.Decoder.Messages.BraneNia.TvpMphNeighborCellIdentityReport.CellIdentitysDataElement.TagRA_COL_INC raColInc = new NORRIRA.Decoder.Messages.BraneNia.TvpMphNeighborCellIdentityReport.CellIdentitysDataElement.TagRA_COL_INC();
                raColInc.Decode(frame, cursor, context, IELength);
                OptionalRA_COL_INC = raColInc;
            }

            /// <summary>Represents the TagRA_COL_INC.</summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagRA_COL_INC
            {
                byte m_rA_Color;
                NORRIRA.Decoder.Messages.L3.IeNasCellIdentity m_optionalcellIdentity;

                /// <summary>Gets the value of 'RAColor' element.</summary>
                public byte RAColor
                {
                    get { return m_rA_Color; }
                    internal set { m_rA_Color = value; }
                }

                /// <summary>Gets the value of 'OptionalcellIdentity' element.</summary>
                public NORRIRA.Decoder.Messages.L3.IeNasCellIdentity OptionalcellIdentity
                {
                    get { return m_optionalcellIdentity; }
                    internal set { m_optionalcellIdentity = value; }
                }

                /// <summary>Decodes this element.</summary>
                public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context,
                    byte IELength)
                {
                    RAColor = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (IELength > 7)
                    {
                        NORRIRA.Decoder.Messages.L3.IeNasCellIdentity nasCellIdentity = new NORRIRA.Decoder.Messages.L3.IeNasCellIdentity();
                        nasCellIdentity.Decode(frame, cursor, context);
                        OptionalcellIdentity = nasCellIdentity;
                    }
                }
            }
        }
    }
}
