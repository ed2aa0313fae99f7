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
	/// Represents the 3GPP message LTE Security Mode Complete
	/// </summary>
	[MessageAttribute(MessageIdentity.LTE_OUTBOUND_MM_SECURITY_MODE_COMPLETE)]
	[ParentMessageAttribute(new byte[] { 0x07,0x5e },typeof(L3Eps.EpsMmMessage))]
    [DisplayName("Security Mode Complete")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
    public class LteSecurityModeComplete :  L3Eps.EpsMmMessage
    {
		#region Private Data
		IeMobileIdentity optionalImeisv;
		#endregion Private Data

		#region Static Identification Methods
		/// <summary>
		/// Called from the L3MessageFactory object when a new message is to be identified and possibly created.
		/// If the data matches the criteria for this type of 3GPP message a new object is returned, otherwise
		/// the method returns null.
		/// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
		{
			return  DecodedMessage.InternalCreateMessage(manager,data,typeof(L3Eps.LteSecurityModeComplete)); 			 
		}
		
		/// <summary>
		/// Called from the message identity object to create a new LteSecurityModeComplete object
		/// </summary>
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LteSecurityModeComplete(identity,data);
		}
		#endregion Static Identification Methods

		#region Constructor
		/// <summary>
		/// Creates a new LteSecurityModeComplete message object.
		/// </summary>
		protected  LteSecurityModeComplete(MessageIdentity identity, Frame data) 
			: base(identity,data)
		{
		}
		#endregion Constructor

		#region Public Properties
		/// <summary>
		/// IMEISV. IE in CCElementLibrary.
		/// </summary>
		public IeMobileIdentity OptionalImeisv 
		{ 
			get 
			{ 
				return optionalImeisv; 
			}
			internal set 
			{ 
				optionalImeisv = value; 
			} 
		}
		#endregion Public Properties

		#region Decode Methods
		/// <summary>
		/// Called from base class when it is time for the message to decode itself. The derived message
		/// is expected to provide this override.
		/// </summary>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context )
		{	
			base.DecodeMessage (frame, cursor, context);

			bool done = false;
			while (!done)
			{
				if (this.OptionalImeisv == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x23))
				{
					IeMobileIdentity imeisv = new IeMobileIdentity();
					imeisv.Decode(frame, cursor, context);
					this.OptionalImeisv = imeisv;
					continue;
				}
				done = true;
			}
		}
		#endregion Decode Methods

    }
	#endregion Message Class
}
