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
	/// Represents the 3GPP message LTE Authentication Reject
	/// </summary>
	[MessageAttribute(MessageIdentity.LTE_INBOUND_MM_AUTHENTICATION_REJECT)]
	[ParentMessageAttribute(new byte[] { 0x07,0x54 },typeof(L3Eps.EpsMmMessage))]
    [DisplayName("Authentication Reject")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
    public partial class LteAuthenticationReject :  L3Eps.EpsMmMessage
    {

		#region Static Identification Methods
		/// <summary>
		/// Called from the L3MessageFactory object when a new message is to be identified and possibly created.
		/// If the data matches the criteria for this type of 3GPP message a new object is returned, otherwise
		/// the method returns null.
		/// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
		{
			return  DecodedMessage.InternalCreateMessage(manager,data,typeof(L3Eps.LteAuthenticationReject)); 			 
		}
		
		/// <summary>
		/// Called from the message identity object to create a new LteAuthenticationReject object
		/// </summary>
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LteAuthenticationReject(identity,data);
		}
		#endregion Static Identification Methods

		#region Decode Methods
		/// <summary>
		/// Called from base class when it is time for the message to decode itself. The derived message
		/// is expected to provide this override.
		/// </summary>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context )
		{	
			base.DecodeMessage (frame, cursor, context);
		
		}
		#endregion Decode Methods

    }
	#endregion Message Class
}
