using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    [DisplayName("PPP IP Message")]
    [ParentMessage(32801, typeof(EthernetMessage))]
    [Message(MessageIdentity.PppIPMessage)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class PppIPMessage : EthernetMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PppIPMessage));
        }

        /// <summary>
        /// Static method for creating messages
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) { return new PppIPMessage(identity, data); }


        /// <summary>
        /// Protected constructor for creating new instances of this class.
        /// </summary>
        protected PppIPMessage(MessageIdentity identity, Frame data) : base(identity, data) { }
        public IePPP_IPHeader PPP_IPHeader { get; internal set; }

        #region IPSnifferMessageProvider Members

        /// <summary>
        /// Returns the IP sniffer message type
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get { return IPSnifferMessageType.PppIP; }
        }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IePPP_IPHeader ieHeader = new IePPP_IPHeader();
            ieHeader.Decode(frame, cursor, context);
            PPP_IPHeader = ieHeader;
        }
    }
}
