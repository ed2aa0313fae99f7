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
    [Message(MessageIdentity.OnDevice_ClientChallengeRequest)]
    [DisplayName("Client Challenge Request")]
    [ParentMessage(0x17, 0x01, typeof(GeneralOnDeviceMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class OnDeviceClientChallengeRequest : GeneralOnDeviceMessage
    {
        private ushort challengeResponseLength;
        private IeHexString_8bit challengeResponseArray;
        private ushort serverChallengeLength;
        private IeHexString_8bit serverChallengeArray;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager,
                data,
                typeof(OnDeviceClientChallengeRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceClientChallengeRequest(identity, data);
        }

        public ushort ChallengeResponseLength
        {
            get
            {
                return this.challengeResponseLength;
            }

            internal set
            {
                this.challengeResponseLength = value;
            }
        }

        public IeHexString_8bit ChallengeResponseArray
        { 
            get
            {
                return this.challengeResponseArray;
            }

            internal set
            {
                this.challengeResponseArray = value;
            }
        }

        public ushort ServerChallengeLength
        {
            get
            { 
                return this.serverChallengeLength;
            }

            internal set
            {
                this.serverChallengeLength = value;
            }
        }

        public IeHexString_8bit ServerChallengeArray
        {
            get
            {
                return this.serverChallengeArray;
            }

            internal set
            {
                this.serverChallengeArray = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.ChallengeResponseLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeHexString_8bit ChallengeResponseArray = new IeHexString_8bit();
            ChallengeResponseArray.Decode(frame, cursor, context, this.ChallengeResponseLength);
            this.ChallengeResponseArray = ChallengeResponseArray;

            this.ServerChallengeLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeHexString_8bit ServerChallengeArray = new IeHexString_8bit();
            ServerChallengeArray.Decode(frame, cursor, context, this.ServerChallengeLength);
            this.ServerChallengeArray = ServerChallengeArray;
        }
    }
}
