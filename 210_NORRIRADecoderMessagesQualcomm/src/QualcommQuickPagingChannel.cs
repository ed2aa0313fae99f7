namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Quick Paging Channel")]
    [ParentMessage(4144, typeof(QualcommCdmaLogrecordMessage))]
    [Serializable()]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QUALCOMM_QUICK_PAGING_CHANNEL)]
    public class QualcommQuickPagingChannel : QualcommCdmaLogrecordMessage
    {

        /// <summary>
        /// Defined protected so that Collector project can access it
        /// </summary>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            //Currently all logregords are identified as QCDMOPProtocol based on Controller ID. 
            //Once we catch that msg we create all messages just using logrecord code. 
            // incase we need addtional construcs like params, assoType we can avoid that.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommQuickPagingChannel));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommQuickPagingChannel(identity, data);
        }

        protected QualcommQuickPagingChannel(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
