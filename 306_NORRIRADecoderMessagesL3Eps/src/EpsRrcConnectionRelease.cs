using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[ParentMessage(5, typeof(EpsRrcDcchDownlinkMessage))]
	[Message(MessageIdentity.DownlinkRrcConnectionReleaseEps)]
	[System.ComponentModel.DisplayName("RRC Connection Release (DL-DCCH)")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class EpsRrcConnectionRelease : EpsRrcDcchDownlinkMessage
	{
		#region Attributes

		private IeRRC_TransactionIdentifier transactionIdentifier;
		private byte choice;
		private Tagc1 c1;
		private TagcriticalExtensionsFuture criticalExtensionsFuture;

		#endregion

		#region Static Methods
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsRrcConnectionRelease));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EpsRrcConnectionRelease(identity, data);
		}

		#endregion

		#region Constructors

		protected EpsRrcConnectionRelease(MessageIdentity identity, Frame data)
			: base(identity, data) { }

		#endregion

		#region Properties
		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
		{
			get { return transactionIdentifier; }
			internal set { transactionIdentifier = value; }
		}

		public byte _choice_2
		{
			get { return choice; }
			internal set { choice = value; }
		}

		public Tagc1 Optionalc1
		{
			get { return c1; }
			internal set { c1 = value; }
		}

		public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
		{
			get { return criticalExtensionsFuture; }
			internal set { criticalExtensionsFuture = value; }
		}

		#endregion

		#region Overrides

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);

			IeRRC_TransactionIdentifier irrc_TI = new IeRRC_TransactionIdentifier();
			irrc_TI.Decode(frame, cursor, context);
			this.rrc_TransactionIdentifier = irrc_TI;
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this._choice_2)
			{
				case 0:
				{
					Tagc1 ToBeCreated = new Tagc1();
					ToBeCreated.Decode(frame, cursor, context);
					this.Optionalc1 = ToBeCreated;
					break;
				}
				case 1:
				{
					TagcriticalExtensionsFuture future = new TagcriticalExtensionsFuture();
					future.Decode(frame, cursor, context);
					this.OptionalcriticalExtensionsFuture = future;
					break;
				}
			}
		}

		#endregion

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagc1
		{
			#region Attributes

			private byte choice;
			private IeRRCConnectionRelease_r8_IEs connectionReleaseR8;
			private Tagspare3 spareValue3;
			private Tagspare2 spareValue2;
			private Tagspare1 spareValue1;

			#endregion
			#region Methods

			public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
			{
				this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				switch (this._choice_4)
				{
					case 0:
					{
						IeRRCConnectionRelease_r8_IEs irrc = new IeRRCConnectionRelease_r8_IEs();
						irrc.Decode(frame, cursor, context);
						this.OptionalrrcConnectionRelease_r8 = irrc;
						break;
					}
					case 1:
					{
						Tagspare3 spare3 = new Tagspare3();
						spare3.Decode(frame, cursor, context);
						this.Optionalspare3 = spare3;
						break;
					}
					case 2:
					{
						Tagspare2 spare2 = new Tagspare2();
						spare2.Decode(frame, cursor, context);
						this.Optionalspare2 = spare2;
						break;
					}
					case 3:
					{
						Tagspare1 spare1 = new Tagspare1();
						spare1.Decode(frame, cursor, context);
						this.Optionalspare1 = spare1;
						break;
					}

				}
			}

			#endregion

			#region Constructors
			public Tagc1()
			{

			}

			#endregion

			#region Properties
			public byte _choice_4
			{
				get { return choice; }
				internal set { choice = value; }
			}

			public IeRRCConnectionRelease_r8_IEs OptionalrrcConnectionRelease_r8
			{
				get { return connectionReleaseR8; }
				internal set { connectionReleaseR8 = value; }
			}

			public Tagspare3 Optionalspare3
			{
				get { return spareValue3; }
				internal set { spareValue3 = value; }
			}

			public Tagspare2 Optionalspare2
			{
				get { return spareValue2; }
				internal set { spareValue2 = value; }
			}

			public Tagspare1 Optionalspare1
			{
				get { return spareValue1; }
				internal set { spareValue1 = value; }
			}

			#endregion

			#region Child classes

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare3
			{
				public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
				{
				}
			}

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare2
			{
				public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
				{
				}
			}

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare1
			{
				public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
				{
				}
			}
			#endregion
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagcriticalExtensionsFuture
		{
			#region Methods

			public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
			{
			}

			#endregion
		}
	}
}
