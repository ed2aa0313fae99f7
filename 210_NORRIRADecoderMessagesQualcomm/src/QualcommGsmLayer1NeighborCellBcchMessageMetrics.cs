namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    

    /// <summary>
    /// Logrecord 20614 (0x5086): GSM Layer 1 Neighbor Cell BCCH Message Metrics (Qualcomm, generated)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    [DisplayName("GSM Layer 1 Neighbor Cell BCCH Message Metrics")]
    [ParentMessage(20614, typeof(QualcommLogrecordMessage))]
    [Message(QualcommLogrecordMessageIdentity.GsmL1NbrCellBcchMsgMetrics)]
    [MessagePath("Debug;Qualcomm")]
    public class QualcommGsmLayer1NeighborCellBcchMessageMetrics : QualcommLogrecordMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1NeighborCellBcchMessageMetrics));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommGsmLayer1NeighborCellBcchMessageMetrics(identity, data);
        }
    
        protected QualcommGsmLayer1NeighborCellBcchMessageMetrics(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }
    
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
    
        }
        
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
    }
}
