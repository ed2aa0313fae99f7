using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 2, 5 }, typeof(GsmIframe))]
    [Message(MessageIdentity.MMI_GSM_ENCRYPTION_CAPABILITY_SET_REQ)]
    [DisplayName("MMI_GSM_ENCRYPTION_CAPABILITY_SET_REQ")]
    public partial class MmiGsmEncryptionCapabilitySetReq : GsmIframe
    {
        protected MmiGsmEncryptionCapabilitySetReq(MessageIdentity identity, Frame data) : base(identity, data) { }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiGsmEncryptionCapabilitySetReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmiGsmEncryptionCapabilitySetReq(identity, data);
        }

        private byte _capability;
        public byte capability
        {
            get
            {
                return _capability;
            }
            internal set
            {
                _capability = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            capability = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }
    }
}
