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
    /// Class for SolsarenRedirect Message
    /// </summary>
    [DisplayName("SOLSAREN Redirect")]
    [ParentMessage(3, typeof(WtpResultMessage))]
    [global::System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.SOLSARENRedirect)]
    public class SolsarenRedirect : WtpResultMessage
	{							
        #region Message Identification
        /// <summary>
        /// Implements a static method that creates a SolsarenRedirect message if
        /// the identifying attributes of the SolsarenRedirect class are matched. 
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
        /// <returns>A SolsarenRedirect if all identifying hierarchy attributes matched, null otherwise.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager,
			Cursor cursor,
			Frame data,
			MessageIdentificationContext context)
		{	
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SolsarenRedirect));
		}
		#endregion

        /// <summary>
        /// Initialize a new instance of the SolsarenRedirect message
        /// </summary>
        /// <param name="identity">The messages identifying attributes that classify it to a particular type of message</param>
        /// <param name="data">Frame containing associated interpreted and uniterpreted data</param>
        /// <returns>A 'Message' object of type 'SolsarenRedirect'</returns>
        protected static Message CreateMessage(MessageIdentity identity,
			Frame data)
		{
			return new SolsarenRedirect(identity, data);
		}

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the SolsarenRedirect class
		/// </summary>
		protected SolsarenRedirect(MessageIdentity identity, Frame data)
            : base(identity, data)
		{
		}
		#endregion
		#region Properties and Enumerations
       		
		/// <summary>
		/// Gets the Flags value.
		/// </summary>
		public byte Flags { get; internal set; }

		/// <summary>
		/// Gets the RedirectAddresses value.
		/// </summary>
		public IeSolsarenAddresses RedirectAddresses { get; internal set; }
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
		/// Decode the information elements of the SolsarenRedirect message
		/// </summary>
		/// <param name="frame">Frame containing the binary data to decode</param>
		/// <param name="cursor">Cursor object with the current position in the frame</param>
		/// <param name="context">DecoderContext class where during decoding we can store static information that will be the same for all messages per decoding session.</param>
		protected internal  override void DecodeMessage(DataModel.DataFrame frame, 
            DataModel.Cursor cursor, 
            DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);
			Flags = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			IeSolsarenAddresses ieSolsarenAddresses = new IeSolsarenAddresses();
			ieSolsarenAddresses.Decode(frame, cursor, context);
			RedirectAddresses = ieSolsarenAddresses;
          
		}
		#endregion
	}
}
