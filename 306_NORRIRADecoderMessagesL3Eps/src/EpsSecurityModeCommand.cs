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
	[ParentMessageAttribute(6, typeof(EpsRrcDcchDownlinkMessage))]


	[MessageAttribute(MessageIdentity.RrcDlDcchMessageSecurityModeCommandERel8)]

	[DisplayName("Security Mode Command (DL-DCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
    public class EpsSecurityModeCommand : EpsRrcDcchDownlinkMessage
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
			return InternalCreateMessage(manager, data, typeof(EpsSecurityModeCommand));
		}
		
		/// <summary>
		/// Create the message based on the given the MessageIdentity.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EpsSecurityModeCommand(identity, data);
		}

		/// <summary>
		/// Protected contstructor only used when creating new messages.
		/// </summary>
		protected EpsSecurityModeCommand(MessageIdentity identity, Frame data): base(identity, data)

        {
        }

		#endregion
		private IeRRC_TransactionIdentifier _transactionIdentifier;
		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier{get { return _transactionIdentifier; } internal set { _transactionIdentifier = value; } }
		private byte _choice2;
		public byte _choice_2{get { return _choice2; } internal set { _choice2 = value; } }
		private EpsSecurityModeCommand.Tagc1 _c1;
		public EpsSecurityModeCommand.Tagc1 Optionalc1{get { return _c1; } internal set { _c1 = value; } }
		private EpsSecurityModeCommand.TagcriticalExtensionsFuture _criticalExtensionsFuture;
		public EpsSecurityModeCommand.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture{get { return _criticalExtensionsFuture; } internal set { _criticalExtensionsFuture = value; } }
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
			IeRRC_TransactionIdentifier rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			rrc_TransactionIdentifier.Decode(frame, cursor, context);
			this.rrc_TransactionIdentifier = rrc_TransactionIdentifier;
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
 			switch (this._choice_2)
 			{				case (byte)0:
				{
					Tagc1 c1 = new Tagc1();
					c1.Decode(frame, cursor, context);
					this.Optionalc1 = c1;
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
		public class Tagc1
		{
			private byte _choice4;
			public byte _choice_4{get { return _choice4; } internal set { _choice4 = value; } }
			private IeSecurityModeCommand_r8_IEs _securityModeCommandR8;
			public IeSecurityModeCommand_r8_IEs OptionalsecurityModeCommand_r8{get { return _securityModeCommandR8; } internal set { _securityModeCommandR8 = value; } }
			private EpsSecurityModeCommand.Tagc1.Tagspare3 _spare3;
			public EpsSecurityModeCommand.Tagc1.Tagspare3 Optionalspare3{get { return _spare3; } internal set { _spare3 = value; } }
			private EpsSecurityModeCommand.Tagc1.Tagspare2 _spare2;
			public EpsSecurityModeCommand.Tagc1.Tagspare2 Optionalspare2{get { return _spare2; } internal set { _spare2 = value; } }
			private EpsSecurityModeCommand.Tagc1.Tagspare1 _spare1;
			public EpsSecurityModeCommand.Tagc1.Tagspare1 Optionalspare1{get { return _spare1; } internal set { _spare1 = value; } }
 			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
 			{				this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
 				switch (this._choice_4)
 				{					case (byte)0:
					{
						IeSecurityModeCommand_r8_IEs securityModeCommand_r8 = new IeSecurityModeCommand_r8_IEs();
						securityModeCommand_r8.Decode(frame, cursor, context);
						this.OptionalsecurityModeCommand_r8 = securityModeCommand_r8;
						break;
					}					case (byte)1:
					{
						Tagspare3 spare3 = new Tagspare3();
						spare3.Decode(frame, cursor, context);
						this.Optionalspare3 = spare3;
						break;
					}					case (byte)2:
					{
						Tagspare2 spare2 = new Tagspare2();
						spare2.Decode(frame, cursor, context);
						this.Optionalspare2 = spare2;
						break;
					}					case (byte)3:
					{
						Tagspare1 spare1 = new Tagspare1();
						spare1.Decode(frame, cursor, context);
						this.Optionalspare1 = spare1;
						break;
					}				}			}			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare3
			{
 				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
 				{
				}
			}			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare2
			{
 				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
 				{
				}
			}			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare1
			{
 				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
 				{
				}
			}		}		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagcriticalExtensionsFuture
		{
 			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
 			{
			}
		}
	}
}
