using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [MessageAttribute(HiSiliconMessageId.GSMCarrierInterferenceConfirmation)]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessageAttribute((HiSiliconMessageId)HiSiliconSipLayer.COMMAND_RESPONSE, typeof(HiSiliconCommandResponseMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Carrier Interference Confirmation")]
    [Serializable]
    public class HiSiliconGSMCarrierInterferenceConfirmation : HiSiliconCommandResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return HiSiliconReportedDataMessage.InternalCreateMessage(manager, data,
                                                                      typeof(HiSiliconGSMCarrierInterferenceConfirmation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGSMCarrierInterferenceConfirmation(identity, data);
        }

        protected HiSiliconGSMCarrierInterferenceConfirmation(MessageIdentity identity, Frame data) : base(identity, data) {}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
