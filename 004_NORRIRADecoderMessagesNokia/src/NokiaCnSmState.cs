using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// CN SM State statistical message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [ParentMessage(new byte[] { 5, 11, 0 }, typeof(NokiaV3Message))]
    [Message(IdentityRepository.MessageIdentity.CnSmStateNokia)]
    [DisplayName("CN SM State")]
    public class NokiaCnSmState : NokiaV3Message
    {
        private ushort contextIdValue = default(ushort);
        private ushort smStateValue = default(ushort);
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnSmState));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaCnSmState(identity, data);
        }

        protected NokiaCnSmState(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary/>
        public ushort contextId
        {
            get
            {
                return contextIdValue;
            }

            internal set
            {
                contextIdValue = value;
            }
        }

        /// <summary/>
        public ushort smState
        {
            get
            {
                return smStateValue;
            }

            internal set
            {
                smStateValue = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            contextId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            smState = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
