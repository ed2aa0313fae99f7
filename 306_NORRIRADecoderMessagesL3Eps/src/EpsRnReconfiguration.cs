using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable()]
	[Message(MessageIdentity.EpsRnReconfiguration), ParentMessage(11, typeof(EpsRrcDcchDownlinkMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("RN Reconfiguration (DL-DCCH)")]
	public  class EpsRnReconfiguration : EpsRrcDcchDownlinkMessage
	{
		private IeRRC_TransactionIdentifier _rrc_TransactionIdentifier;
		private byte _choice;
		private Tagc1 _c1;
		private TagcriticalExtensionsFuture _criticalExtensionsFuture;


		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
	
			return DecodedMessage.InternalCreateMessage (manager, data, typeof (EpsRnReconfiguration));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EpsRnReconfiguration (identity, data);
		}
	
		protected EpsRnReconfiguration(MessageIdentity identity, Frame data)
			: base (identity, data)
		{
		}


		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
		{
			get 
			{
				
				return this._rrc_TransactionIdentifier;
			}
			internal set 
			{
	
				this._rrc_TransactionIdentifier = value;
				
			}
		}

		public byte _choice_2
		{
			get 
			{
				
				return this._choice;
			}
			internal set 
			{

				this._choice = value;
				
			}
		} 

		public Tagc1 Optionalc1
		{
			get 
			{
				
				return this._c1;
			}
			internal set 
			{
	
				this._c1 = value;
				
			}
		}

		public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
		{
			get 
			{
				
				return this._criticalExtensionsFuture;
			}
			internal set 
			{
	
				this._criticalExtensionsFuture = value;
				
			}
		}


		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagc1
		{
			private byte _choice;
			private IeRNReconfiguration_r10_IEs _rnReconfiguration_r10;
			private Tagspare3 _spare3;
			private Tagspare2 _spare2;
			private Tagspare1 _spare1;

			public byte _choice_4
			{
				get 
				{
					
					return this._choice;
				}
				internal set 
				{

					this._choice = value;
					
				}
			} 

			public IeRNReconfiguration_r10_IEs OptionalrnReconfiguration_r10
			{
				get 
				{
					
					return this._rnReconfiguration_r10;
				}
				internal set 
				{
		
					this._rnReconfiguration_r10 = value;
					
				}
			}

			public Tagspare3 Optionalspare3
			{
				get 
				{
					
					return this._spare3;
				}
				internal set 
				{
		
					this._spare3 = value;
					
				}
			}

			public Tagspare2 Optionalspare2
			{
				get 
				{
					
					return this._spare2;
				}
				internal set 
				{
		
					this._spare2 = value;
					
				}
			}

			public Tagspare1 Optionalspare1
			{
				get 
				{
					
					return this._spare1;
				}
				internal set 
				{
		
					this._spare1 = value;
					
				}
			}


			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare3
			{

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

				}


			}

			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare2
			{

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

				}


			}

			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare1
			{

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

				}


			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				this._choice_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));

				switch (this._choice_4)
				{

					case 0:
						IeRNReconfiguration_r10_IEs rnReconfiguration = new IeRNReconfiguration_r10_IEs();
						rnReconfiguration.Decode(frame, cursor, context);
						this.OptionalrnReconfiguration_r10 = rnReconfiguration;
						break;
					case 1:
						Tagspare3 spare3 = new Tagspare3();
						spare3.Decode(frame, cursor, context);
						this.Optionalspare3 = spare3;
						break;
					case 2:
						Tagspare2 spare2 = new Tagspare2();
						spare2.Decode(frame, cursor, context);
						this.Optionalspare2 = spare2;
						break;
					case 3:
						Tagspare1 spare1 = new Tagspare1();
						spare1.Decode(frame, cursor, context);
						this.Optionalspare1 = spare1;
						break;
				}

			
		}


	}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagcriticalExtensionsFuture
		{

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			}


		}


		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );

			IeRRC_TransactionIdentifier transactionIdentifier = new IeRRC_TransactionIdentifier();
			transactionIdentifier.Decode(frame, cursor, context);
			this.rrc_TransactionIdentifier = transactionIdentifier;
			this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

			switch (this._choice_2)
			{

				case 0:
					Tagc1 c1;
					c1 = new Tagc1();
					c1.Decode(frame, cursor, context);
					this.Optionalc1 = c1;
					break;
				case 1:
					TagcriticalExtensionsFuture extensionsFuture = new TagcriticalExtensionsFuture();
					extensionsFuture.Decode(frame, cursor, context);
					this.OptionalcriticalExtensionsFuture = extensionsFuture;
					break;
			}

		
		}
	}
}
