using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Data
{
	[DisplayName("BOOTP Message")]
    [ParentMessage(67, typeof(UdpMessage))]
    [Message(MessageIdentity.BootpMessage)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
	public class BootpMessage : UdpMessage
	{
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(BootpMessage));
        }

        /// <summary>
        /// Static method for creating messages
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) { return new BootpMessage(identity, data); }
        
        
        /// <summary>
        /// Protected constructor for creating new instances of this class.
        /// </summary>
        protected BootpMessage(MessageIdentity identity, Frame data) : base(identity, data) { }

        public IeBOOTPHeader BOOTPHeader { get; internal set; }

        #region IPSnifferMessageProvider Members

        /// <summary>
        /// Returns the IP sniffer message type
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get { return IPSnifferMessageType.Bootp; }
        }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            {
                IeBOOTPHeader iebootpheader = new IeBOOTPHeader();
                iebootpheader.Decode(frame, cursor, context);
                BOOTPHeader = iebootpheader;
            }
        }
	}
}
