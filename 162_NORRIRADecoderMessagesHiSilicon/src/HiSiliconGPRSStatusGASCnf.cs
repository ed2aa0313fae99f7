using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon {

    /// <summary>
    /// GSM/GPRS status notifications message. 
    /// </summary>
    [MessagePath(@"Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessage(22340932, typeof(HiSiliconCommandResponseMessage))]
    [DisplayName("GPRS Status GAS Confirmation")]
    [Message((MessageIdentity)64593)]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGPRSStatusGASCnf : HiSiliconCommandResponseMessage {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSStatusGASCnf));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconGPRSStatusGASCnf(identity, data);
        }

        protected HiSiliconGPRSStatusGASCnf(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
