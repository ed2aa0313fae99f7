using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{

    [Serializable]
    [DisplayName("EMM TAU Accomplish")]
    [Message(MessageIdentity.HiSilicon_EmmTauAcomplish)]
    [ParentMessage(MessageIdentity.HiSilicon_EmmTauTriggerIndication, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconEmmTauAcomplish : HiSiliconReportedDataMessage
    {
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmTauAcomplish));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconEmmTauAcomplish(identity, data);
        }

        protected HiSiliconEmmTauAcomplish(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
