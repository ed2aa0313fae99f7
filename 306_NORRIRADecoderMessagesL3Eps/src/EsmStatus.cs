using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    // Contains all parsed information elements of the ESM Status message.
    [Serializable]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.EsmStatus)]
    [DisplayName("ESM Status")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[]
    {
        2,
        0xe8
    }, typeof(EpsSmMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EsmStatus : EpsSmMessage
    {
        // Holds the value of the 'cause' information element.
        private IeESMCause esmCause;
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.L3Eps.EsmStatus));
        }
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.L3Eps.EsmStatus(identity, data);
        }
        protected EsmStatus(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        public global::NORRIRA.Decoder.Messages.L3Eps.IeESMCause cause
        {
            get
            {
                return this.esmCause;
            }

            internal set
            {
                this.esmCause = value;
            }
        }
        protected override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            global::NORRIRA.Decoder.Messages.L3Eps.IeESMCause new_value_cause_1 = new global::NORRIRA.Decoder.Messages.L3Eps.IeESMCause();
            new_value_cause_1.Decode(frame, cursor, context);
            this.cause = new_value_cause_1;
        }
    }
}
