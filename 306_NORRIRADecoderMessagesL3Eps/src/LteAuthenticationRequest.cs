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
	/// Represents the 3GPP message LTE Authentication Request
	/// </summary>
	[MessageAttribute(MessageIdentity.LTE_INBOUND_MM_AUTHENTICATION_REQUEST)]
	[ParentMessageAttribute(new byte[] { 0x07,0x52 },typeof(L3Eps.EpsMmMessage))]
    [DisplayName("Authentication Request")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
    public class LteAuthenticationRequest :  L3Eps.EpsMmMessage
    {
		#region Private Data
		IeNasKeySetIdentifier nasKeySetIdentifierAsme;
		IeAuthenticationParameterRAND authenticationParameterRand;
		IeAuthenticationParameterAUTN authenticationParameterAutn;
		#endregion Private Data

		#region Static Identification Methods
		/// <summary>
		/// Called from the L3MessageFactory object when a new message is to be identified and possibly created.
		/// If the data matches the criteria for this type of 3GPP message a new object is returned, otherwise
		/// the method returns null.
		/// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
		{
			return  DecodedMessage.InternalCreateMessage(manager,data,typeof(L3Eps.LteAuthenticationRequest)); 			 
		}
		
		/// <summary>
		/// Called from the message identity object to create a new LteAuthenticationRequest object
		/// </summary>
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LteAuthenticationRequest(identity,data);
		}
		#endregion Static Identification Methods

		#region Constructor
		/// <summary>
		/// Creates a new LteAuthenticationRequest message object.
		/// </summary>
		protected  LteAuthenticationRequest(MessageIdentity identity, Frame data) 
			: base(identity,data)
		{
		}
		#endregion Constructor

		#region Public Properties
		/// <summary>
		/// Name #60. IE in CCElementLibrary.
		/// </summary>
		public IeNasKeySetIdentifier NasKeySetIdentifierAsme { get { return nasKeySetIdentifierAsme; } internal set { nasKeySetIdentifierAsme = value; } }

		/// <summary>
		/// RAND #27. IE in CCElementLibrary.
		/// </summary>
		public IeAuthenticationParameterRAND AuthenticationParameterRand { get { return authenticationParameterRand; } internal set { authenticationParameterRand = value; } }

		/// <summary>
		/// AUTN #26. IE in CCElementLibrary.
		/// </summary>
		public IeAuthenticationParameterAUTN AuthenticationParameterAutn { get { return authenticationParameterAutn; } internal set { authenticationParameterAutn = value; } }
		#endregion Public Properties

		#region Decode Methods
		/// <summary>
		/// Called from base class when it is time for the message to decode itself. The derived message
		/// is expected to provide this override.
		/// </summary>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context )
		{	
			base.DecodeMessage (frame, cursor, context);
		
			cursor.Move(4);
			IeNasKeySetIdentifier keySetIdentifier = new IeNasKeySetIdentifier();
			keySetIdentifier.Decode(frame, cursor, context);
			this.NasKeySetIdentifierAsme = keySetIdentifier;
			IeAuthenticationParameterRAND rand = new IeAuthenticationParameterRAND();
			rand.Decode(frame, cursor, context);
			this.AuthenticationParameterRand = rand;
			IeAuthenticationParameterAUTN autn = new IeAuthenticationParameterAUTN();
			autn.Decode(frame, cursor, context);
			this.AuthenticationParameterAutn = autn;
		}
		#endregion Decode Methods

    }
	#endregion Message Class
}
