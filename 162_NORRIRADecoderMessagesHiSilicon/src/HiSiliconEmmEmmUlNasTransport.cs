namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// EMM EMM UL NAS Transport message class
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconEmm_Emm_Ul_Nas_Transport)]
    [DisplayName("EMM EMM UL NAS Transport")]
    [ParentMessage(66923, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    public partial class HiSiliconEmmEmmUlNasTransport : HiSiliconReportedDataMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmEmmUlNasTransport));
        }
        
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconEmmEmmUlNasTransport(identity, data);
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
