using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(65320), ParentMessage(3590, typeof(HiSiliconCommandResponseMessage))]
    [MessagePath("Debug;Mode Reports;HiSilicon"), DisplayName("UE Layer 2 Throughput Confirmation")]
    public class HiSiliconUeLayer2ThroughputConfirmation : HiSiliconCommandResponseMessage
    {
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeLayer2ThroughputConfirmation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeLayer2ThroughputConfirmation(identity, data);
        }

        protected HiSiliconUeLayer2ThroughputConfirmation(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
