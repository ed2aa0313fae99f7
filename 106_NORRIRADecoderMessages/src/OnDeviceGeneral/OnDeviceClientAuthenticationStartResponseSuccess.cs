using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
    [Message(MessageIdentity.OnDevice_ClientAuthenticationStartResponseSuccess)]
    [DisplayName("Client Authentication Start Response Success")]
    [ParentMessage(0x16, 0x02, typeof(GeneralOnDeviceMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class OnDeviceClientAuthenticationStartResponseSuccess : GeneralOnDeviceMessage
    {
        private ushort challengeLength;
        private IeHexString_8bit challengeArray;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager,
                data,
                typeof(OnDeviceClientAuthenticationStartResponseSuccess));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceClientAuthenticationStartResponseSuccess(identity, data);
        }

        protected OnDeviceClientAuthenticationStartResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ushort ChallengeLength
        {
            get
            {
                return this.challengeLength;
            }

            internal set
            {
                this.challengeLength = value;
            }
        }

        public IeHexString_8bit ChallengeArray
        {
            get
            {
                return this.challengeArray;
            }

            internal set
            {
                this.challengeArray = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.ChallengeLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            this.ChallengeArray = new IeHexString_8bit();
            this.ChallengeArray.Decode(frame, cursor, context, this.ChallengeLength);
        }
    }
}
