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
    /// Class for SolsarenConnect Message
    /// </summary>
    [DisplayName("SOLSAREN Connect")]
    [ParentMessage(1, typeof(WtpInvokeMessage))]
    [global::System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.SOLSARENConnect)]
    public class SolsarenConnect : WtpInvokeMessage
	{							
        #region Message Identification
        /// <summary>
        /// Implements a static method that creates a SolsarenConnect message if
        /// the identifying attributes of the SolsarenConnect class are matched. 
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
        /// <returns>A SolsarenConnect if all identifying hierarchy attributes matched, null otherwise.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager,
			Cursor cursor,
			Frame data,
			MessageIdentificationContext context)
		{	
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SolsarenConnect));
		}
		#endregion

        /// <summary>
        /// Initialize a new instance of the SolsarenConnect message
        /// </summary>
        /// <param name="identity">The messages identifying attributes that classify it to a particular type of message</param>
        /// <param name="data">Frame containing associated interpreted and uniterpreted data</param>
        /// <returns>A 'Message' object of type 'SolsarenConnect'</returns>
        protected static Message CreateMessage(MessageIdentity identity,
			Frame data)
		{
			return new SolsarenConnect(identity, data);
		}

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the SolsarenConnect class
		/// </summary>
		protected SolsarenConnect(MessageIdentity identity, Frame data)
            : base(identity, data)
		{
		}
		#endregion
		#region Properties and Enumerations
       		
		/// <summary>
		/// Gets the SolsarenVersion value.
		/// </summary>
		public IeSolsarenVersion SolsarenVersion { get; internal set; }

		/// <summary>
		/// Gets the CapabilitiesLen value.
		/// </summary>
		public IeUIntVar CapabilitiesLen { get; internal set; }

		/// <summary>
		/// Gets the HeadersLen value.
		/// </summary>
		public IeUIntVar HeadersLen { get; internal set; }

		/// <summary>
		/// Gets the Capabilities value.
		/// </summary>
		public IeSolsarenCapabilities Capabilities { get; internal set; }

		/// <summary>
		/// Gets the Headers value.
		/// </summary>
		public IeSolsarenHeaders Headers { get; internal set; }
		/// <summary>
		/// Gets the message type value.
		/// </summary>
		public override IPSnifferMessageType MessageType
		{
			get { return IPSnifferMessageType.Solsaren; }
		}

		#endregion

		#region Decoder
		/// <summary>
		/// Decode the information elements of the SolsarenConnect message
		/// </summary>
		/// <param name="frame">Frame containing the binary data to decode</param>
		/// <param name="cursor">Cursor object with the current position in the frame</param>
		/// <param name="context">DecoderContext class where during decoding we can store static information that will be the same for all messages per decoding session.</param>
		protected internal  override void DecodeMessage(DataModel.DataFrame frame, 
            DataModel.Cursor cursor, 
            DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);
			
			IeSolsarenVersion ieSolsarenVersion = new IeSolsarenVersion();
			ieSolsarenVersion.Decode(frame, cursor, context);
			SolsarenVersion = ieSolsarenVersion;
          
			IeUIntVar capabilitiesLen = new IeUIntVar();
			capabilitiesLen.Decode(frame, cursor, context);
			CapabilitiesLen = capabilitiesLen;
          
			IeUIntVar headersLen = new IeUIntVar();
			headersLen.Decode(frame, cursor, context);
			HeadersLen = headersLen;
          
			IeSolsarenCapabilities ieSolsarenCapabilities = new IeSolsarenCapabilities();
			ieSolsarenCapabilities.Decode(frame, cursor, context, CapabilitiesLen.Value);
			Capabilities = ieSolsarenCapabilities;
          
			IeSolsarenHeaders ieSolsarenHeaders = new IeSolsarenHeaders();
			ieSolsarenHeaders.Decode(frame, cursor, context, HeadersLen.Value);
			Headers = ieSolsarenHeaders;
          
		}
		#endregion
	}
}
