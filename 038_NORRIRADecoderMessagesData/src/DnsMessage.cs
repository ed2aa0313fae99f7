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
	/// Class for Dns Message message
	/// </summary>
	[DisplayName("DNS Message")]
	[ParentMessage(53, typeof(UdpMessage))]
    [global::System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.DNSMessage)]
	public class DnsMessage : UdpMessage
    {							
        #region Message Identification
        /// <summary>
        /// Implements a static method that creates a DnsMessage message if
        /// the identifying attributes of the DnsMessage class are matched. 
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
        /// <returns>A DnsMessage if all identifying hierarchy attributes matched, null otherwise.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager,
			Cursor cursor,
			Frame data,
			MessageIdentificationContext context)
		{	
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DnsMessage));
		}
		#endregion
		#region Factory
        /// <summary>
        /// Initialize a new instance of the DnsMessage message
        /// </summary>
        /// <param name="identity">The messages identifying attributes that classify it to a particular type of message</param>
        /// <param name="data">Frame containing associated interpreted and uniterpreted data</param>
        /// <returns>A 'Message' object of type 'DnsMessage'</returns>
        protected static Message CreateMessage(MessageIdentity identity,
			Frame data)
		{
			return new DnsMessage(identity, data);
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the DnsMessage class
		/// </summary>
		protected DnsMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
		{
		}
		#endregion	

        /// <summary>
        /// Returns a class structure (IeDNSHeader) that is defined in the DnsMessageData.xml Protocol Definition File to 
        /// obtain the information
        /// </summary>
        public IeDNSHeader DNSHeader { get; internal set; }

        /// <summary>
        /// Returns a class structure (IeShowIfMessageIsTruncated) that is defined in the DnsMessageData.xml Protocol Definition File to 
        /// obtain the information
        /// </summary>
        public Decoder.Messages.SharedUtility.IeShowIfMessageIsTruncated ShowIfMessageIsTruncated { get; internal set; }

        /// <summary>
        /// Returns the type identifying an IP message. DNS specific
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get { return IPSnifferMessageType.Dns; }
        }

		#region Decoder
		/// <summary>
		/// Decode the information elements of the DnsMessage message
		/// </summary>
		/// <param name="frame">Frame containing the binary data to decode</param>
		/// <param name="cursor">Cursor object with the current position in the frame</param>
		/// <param name="context">DecoderContext class where during decoding we can store static information that will be the same for all messages per decoding session.</param>
		protected internal override void DecodeMessage(DataModel.DataFrame frame,
            DataModel.Cursor cursor,
            DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);
            IeDNSHeader ieDNSHeader = new IeDNSHeader();
            ieDNSHeader.Decode(frame, cursor, context);
            DNSHeader = ieDNSHeader;
            Decoder.Messages.SharedUtility.IeShowIfMessageIsTruncated ieShowIfMessageIsTruncated = new Decoder.Messages.SharedUtility.IeShowIfMessageIsTruncated();
            ieShowIfMessageIsTruncated.Decode(frame, cursor, context);
            ShowIfMessageIsTruncated = ieShowIfMessageIsTruncated;
		}
		#endregion
	}
}
