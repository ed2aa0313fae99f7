using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [DisplayName("GPRS Status TTF Confirmation")]
    [Message(MessageIdentity.HiSilicon_GPRSStatusTTFCnf)]
    [ParentMessage(MessageIdentity.HiSilicon_GPRSStatusTTFCommand, typeof(HiSiliconCommandResponseMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGPRSStatusTTFCnf : HiSiliconCommandResponseMessage
    {
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSStatusTTFCnf));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconGPRSStatusTTFCnf(identity, data);
        }

        protected HiSiliconGPRSStatusTTFCnf(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
