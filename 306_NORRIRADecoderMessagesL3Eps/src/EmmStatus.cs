using System;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	#region Message Class
	/// <summary>
	/// Represents the 3GPP message EMM Status
	/// </summary>
	[MessageAttribute(MessageIdentity.LTE_UNSPECIFIED_MM_EMM_STATUS)]
	[ParentMessageAttribute(new byte[] { 0x07,0x60 },typeof(L3Eps.EpsMmMessage))]
    [DisplayName("EMM Status")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
    public class EmmStatus :  L3Eps.EpsMmMessage
    {
		#region Private Data
		IeEmmCause emmCause;
		#endregion Private Data

		#region Static Identification Methods
		/// <summary>
		/// Called from the L3MessageFactory object when a new message is to be identified and possibly created.
		/// If the data matches the criteria for this type of 3GPP message a new object is returned, otherwise
		/// the method returns null.
		/// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
		{
			return  DecodedMessage.InternalCreateMessage(manager,data,typeof(L3Eps.EmmStatus)); 			 
		}
		
		/// <summary>
		/// Called from the message identity object to create a new EmmStatus object
		/// </summary>
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EmmStatus(identity,data);
		}
		#endregion Static Identification Methods

		#region Constructor
		/// <summary>
		/// Creates a new EmmStatus message object.
		/// </summary>
		protected  EmmStatus(MessageIdentity identity, Frame data) 
			: base(identity,data)
		{
		}
		#endregion Constructor

		#region Public Properties
		/// <summary>
		/// Name #96. IE in CCElementLibrary.
		/// </summary>
		public IeEmmCause EmmCause { get { return emmCause; } internal set { emmCause = value; } }
		#endregion Public Properties

		#region Decode Methods
		/// <summary>
		/// Called from base class when it is time for the message to decode itself. The derived message
		/// is expected to provide this override.
		/// </summary>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context )
		{	
			base.DecodeMessage (frame, cursor, context);
		
			IeEmmCause cause = new IeEmmCause();
			cause.Decode(frame, cursor, context);
			this.EmmCause = cause;
		}
		#endregion Decode Methods

    }
	#endregion Message Class
}
