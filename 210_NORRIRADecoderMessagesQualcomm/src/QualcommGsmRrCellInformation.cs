namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    

    /// <summary>
    /// Logrecord 20788 (0x5134): GSM RR Cell Information (Qualcomm, generated)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    [DisplayName("GSM RR Cell Information")]
    [ParentMessage(20788, typeof(QualcommGsmLogrecordMessage))]
    [Message(QualcommGsmLogrecordMessageIdentity.RrCellInformation)]
    public class QualcommGsmRrCellInformation : QualcommGsmLogrecordMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmRrCellInformation));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommGsmRrCellInformation(identity, data);
        }
    
        protected QualcommGsmRrCellInformation(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }
    
        private ReadOnlyCollection<byte> m_nccPermitted_array;
        private IeQualcommArfcn m_arfcn;
        private IeQualcommBsic_16bit m_bsic;
        private ushort m_cellId;
        private IeLocationAreaIdentification m_lia;
        private byte m_cellSelectionPriority;
        public IeQualcommArfcn Arfcn { get { return this.m_arfcn; } internal set { this.m_arfcn = value; } }
        public IeQualcommBsic_16bit BSIC { get { return this.m_bsic; } internal set { this.m_bsic = value; } }
        public ushort CellId { get { return this.m_cellId; } internal set { this.m_cellId = value; } }
        public IeLocationAreaIdentification Lia { get { return this.m_lia; } internal set { this.m_lia = value; } }
        public byte CellSelectionPriority { get { return this.m_cellSelectionPriority; } internal set { this.m_cellSelectionPriority = value; } }
        public ReadOnlyCollection<byte> NccPermitted_array
        {
            get
            {
                if (m_nccPermitted_array == null)
                {
                    m_nccPermitted_array = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_nccPermitted_array;
            }
            internal set
            {
                m_nccPermitted_array = value;
            }
        }
    
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
    
            IeQualcommArfcn arfcn = new IeQualcommArfcn();
            arfcn.Decode(frame, cursor, context);
            this.Arfcn = arfcn;

            var bsic = new IeQualcommBsic_16bit();
            bsic.Decode(frame, cursor, context);
            this.BSIC = bsic;
            this.CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var lia = new IeLocationAreaIdentification();
            lia.Decode(frame, cursor, context);
            this.Lia = lia;
            this.CellSelectionPriority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((CellSelectionPriority > 2)) {
                context.AddRangeFaultWarning


("Spare valued used for CellSelectionPriority: {0}", CellSelectionPriority, "Ref: 44.003 Table 10.5.2.33B.1: none",cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            List<byte> nccPermitted_list = new List<byte>(8);
            for (int i = 0; (i < 8); i = (i + 1)) {
                nccPermitted_list.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            NccPermitted_array = new ReadOnlyCollection<byte>(nccPermitted_list);
        }
        
    }
}
