using System;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// Class for IPv6 Message message
	/// </summary>
	[DisplayName("IPv6 Message")]
    [ParentMessage(34525, typeof(EthernetMessage))]		/* Ethertype = 0x86dd indicates IPv6 over Ethernet, which is stored in the parent Ethernet message header*/
    [global::System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.IPv6)]
	public class IPv6Message : EthernetMessage
    {							
        #region Message Identification
        /// <summary>
        /// Implements a static method that creates a IPv6Message message if
        /// the identifying attributes of the IPv6Message class are matched. 
        /// </summary>
        /// <remarks>
        /// The method is invoked by the Norrira Decoding Framework utilizing reflection
        /// and will execute the CreateMessage() method specified by the identification
        /// attributes only if the hierarchy attributes are matched.
        /// </remarks>
        /// <param name="manager">HierarchyManager to manage the Message creation attribution</param>
        /// <param name="cursor">Cursor object referring to the current position of the frame that is being decoded.</param>
        /// <param name="data">Frame containing the uninterpreted raw data</param>
        /// <param name="context">Class containing additional information for identifying the message.</param>
        /// <returns>A IPv6Message if all identifying hierarchy attributes matched, null otherwise.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager,
			Cursor cursor,
			Frame data,
			MessageIdentificationContext context)
		{	
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(IPv6Message));
		}
		#endregion
		#region Factory
        /// <summary>
        /// Initialize a new instance of the IPv6Message message
        /// </summary>
        /// <param name="identity">The messages identifying attributes that classify it to a particular type of message</param>
        /// <param name="data">Frame containing associated interpreted and uniterpreted data</param>
        /// <returns>A 'Message' object of type 'IPv6Message'</returns>
        protected static Message CreateMessage(MessageIdentity identity,
			Frame data)
		{
			return new IPv6Message(identity, data);
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the IPv6Message class
		/// </summary>
		protected IPv6Message(MessageIdentity identity, Frame data)
            : base(identity, data)
		{
		}
		#endregion	

        /// <summary>
        /// Returns a class structure (IeIPv6Header) that is defined in the IPv6MessageData.xml Protocol Definition File to 
        /// obtain the information
        /// </summary>
        public IeIPv6Header IPv6Header { get; internal set; }

        /// <summary>
        /// Returns the type identifying an IP message. IPv6Message specific
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get { return IPSnifferMessageType.IPVersion6; }
        }

		#region Decoder
		/// <summary>
		/// Decode the information elements of the IPv6Message message
		/// </summary>
		/// <param name="frame">Frame containing the binary data to decode</param>
		/// <param name="cursor">Cursor object with the current position in the frame</param>
		/// <param name="context">DecoderContext class where during decoding we can store static information that will be the same for all messages per decoding session.</param>
		protected internal override void DecodeMessage(DataModel.DataFrame frame,
            DataModel.Cursor cursor,
            DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);
            IeIPv6Header ieIPv6Header = new IeIPv6Header();
            ieIPv6Header.Decode(frame, cursor, context);
            IPv6Header = ieIPv6Header;
		}
		#endregion
    }
}
