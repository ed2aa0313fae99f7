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
	/// Represents the 3GPP message LTE Identity Response
	/// </summary>
	[MessageAttribute(MessageIdentity.LTE_OUTBOUND_MM_IDENTITY_RESPONSE)]
	[ParentMessageAttribute(new byte[] { 0x07,0x56 },typeof(L3Eps.EpsMmMessage))]
    [DisplayName("Identity Response")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
    public class LteIdentityResponse :  L3Eps.EpsMmMessage
    {
		#region Private Data
		IeMobileIdentity mobileIdentity;
		#endregion Private Data

		#region Static Identification Methods
		/// <summary>
		/// Called from the L3MessageFactory object when a new message is to be identified and possibly created.
		/// If the data matches the criteria for this type of 3GPP message a new object is returned, otherwise
		/// the method returns null.
		/// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
		{
			return  DecodedMessage.InternalCreateMessage(manager,data,typeof(L3Eps.LteIdentityResponse)); 			 
		}
		
		/// <summary>
		/// Called from the message identity object to create a new LteIdentityResponse object
		/// </summary>
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LteIdentityResponse(identity,data);
		}
		#endregion Static Identification Methods

		#region Constructor
		/// <summary>
		/// Creates a new LteIdentityResponse message object.
		/// </summary>
		protected  LteIdentityResponse(MessageIdentity identity, Frame data) 
			: base(identity,data)
		{
		}
		#endregion Constructor

		#region Public Properties
		/// <summary>
		/// Mobile identity #23. IE in CCElementLibrary.
		/// </summary>
		public IeMobileIdentity MobileIdentity { get { return mobileIdentity; } internal set { mobileIdentity = value; } }
		#endregion Public Properties

		#region Decode Methods
		/// <summary>
		/// Called from base class when it is time for the message to decode itself. The derived message
		/// is expected to provide this override.
		/// </summary>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context )
		{	
			base.DecodeMessage (frame, cursor, context);
		
			IeMobileIdentity t1 = new IeMobileIdentity();
			t1.Decode(frame, cursor, context);
			this.MobileIdentity = t1;
		}
		#endregion Decode Methods

    }
	#endregion Message Class
}
