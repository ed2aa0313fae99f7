using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[ParentMessageAttribute(0, typeof(EpsRrcCcchUplinkMessage))]

	
	[MessageAttribute(MessageIdentity.RrcUlCcchMessageReestabReqEReserved0)]

	[DisplayName("RRC Connection Reestablishment Request (UL-CCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
    public class EpsRrcConnectionReestablishmentRequest : EpsRrcCcchUplinkMessage
    {
		#region Identify and Create methods

		/// <summary>
		/// Identifies the message in the given data.
		/// </summary>
		/// <param name="manager">The message hierarchy manager. Can be used to create nested messages/IEs.</param>
		/// <param name="cursor">The position where the message shall be identified.</param>
		/// <param name="data">The data frame whose data is to be interpreted.</param>
		/// <param name="context">The context object that contain contextual parameters.
		/// For example the direction can be retreived from the context using the GetDirection method on the context.</param>
		/// <returns>An decoded message or null, if the no message was identified.</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(EpsRrcConnectionReestablishmentRequest));
		}
		
		/// <summary>
		/// Create the message based on the given the MessageIdentity.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EpsRrcConnectionReestablishmentRequest(identity, data);
		}

		/// <summary>
		/// Protected contstructor only used when creating new messages.
		/// </summary>
		protected EpsRrcConnectionReestablishmentRequest(MessageIdentity identity, Frame data): base(identity, data)

        {
        }

		#endregion
		
		private byte _choice2;
		public byte _choice_2{get { return _choice2; } internal set { _choice2 = value; } }
		private IeRRCConnectionReestablishmentRequest_r8_IEs _reestablishmentRequestR8;
		public IeRRCConnectionReestablishmentRequest_r8_IEs OptionalrrcConnectionReestablishmentRequest_r8{get { return _reestablishmentRequestR8; } internal set { _reestablishmentRequestR8 = value; } }
		private EpsRrcConnectionReestablishmentRequest.TagcriticalExtensionsFuture _criticalExtensionsFuture;
		public EpsRrcConnectionReestablishmentRequest.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture{get { return _criticalExtensionsFuture; } internal set { _criticalExtensionsFuture = value; } }
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
 			switch (this._choice_2)
 			{				case (byte)0:
				{
					IeRRCConnectionReestablishmentRequest_r8_IEs rrcConnectionReestablishmentRequest_r8 = new IeRRCConnectionReestablishmentRequest_r8_IEs();
					rrcConnectionReestablishmentRequest_r8.Decode(frame, cursor, context);
					this.OptionalrrcConnectionReestablishmentRequest_r8 = rrcConnectionReestablishmentRequest_r8;
					break;
				}				case (byte)1:
				{
					TagcriticalExtensionsFuture criticalExtensionsFuture = new TagcriticalExtensionsFuture();
					criticalExtensionsFuture.Decode(frame, cursor, context);
					this.OptionalcriticalExtensionsFuture = criticalExtensionsFuture;
					break;
				}			}
		}		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagcriticalExtensionsFuture
		{

 			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
 			{
			}

		}
	}

}
