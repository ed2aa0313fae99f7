namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.ComponentModel;
	using System.Workflow.ComponentModel;
	using System.Workflow.ComponentModel.Design;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Business;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	[Serializable()]
	[ParentMessageAttribute(8, typeof(EpsRrcDcchDownlinkMessage))]
	[DisplayNameAttribute("Counter Check (DL-DCCH)")]
	[MessageAttribute(MessageIdentity.EPS_RRC_DL_DCCH_CounterCheck)]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class EpsCountercheck : EpsRrcDcchDownlinkMessage
	{
		//fields
		private IeRRC_TransactionIdentifier rrcTransactionIdentifier;
		private byte choice2;
		private Tagc1 c1;
		private TagcriticalExtensionsFuture criticalExtensionsFuture;
		
		protected static 
		new 
		Message
		IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (EpsCountercheck));
		}
		
		protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new EpsCountercheck(identity, data);
		}
		
		protected EpsCountercheck(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
		{
			get
			{
				return rrcTransactionIdentifier;
			}
			internal set
			{
				rrcTransactionIdentifier = value;
			}
		}
		
		public byte _choice_2
		{
			get
			{
				return choice2;
			}
			internal set
			{
				choice2 = value;
			}
		}
		
		public Tagc1 Optionalc1
		{
			get
			{
				return c1;
			}
			internal set
			{
				c1 = value;
			}
		}
		
		public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
		{
			get
			{
				return criticalExtensionsFuture;
			}
			internal set
			{
				criticalExtensionsFuture = value;
			}
		}
		
		protected override void DecodeMessage(NORRIRA.DataModel.DataFrame  frame, NORRIRA.DataModel.Cursor  cursor, NORRIRA.Decoder.Framework.DecoderContext  context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			IeRRC_TransactionIdentifier transactionIdentifier = new IeRRC_TransactionIdentifier();
			transactionIdentifier.Decode(frame, cursor, context);
			rrc_TransactionIdentifier = transactionIdentifier;
			
			_choice_2 = ( byte )(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			
			switch (_choice_2)
			{
				case 0:
					Tagc1 c1Value = new Tagc1();
					c1Value.Decode(frame, cursor, context);
					Optionalc1 = c1Value;
					break;
				case 1:
					TagcriticalExtensionsFuture futureValue = new TagcriticalExtensionsFuture();
					futureValue.Decode(frame, cursor, context);
					OptionalcriticalExtensionsFuture = futureValue;
					break;
				default:
					break;
			}
		}
		
		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagc1
		{
			private byte choice4;
			private IeCounterCheck_r8_IEs counterCheckR8;
			private Tagspare3 spare3;
			private Tagspare2 spare2;
			private Tagspare1 spare1;
			
			public byte _choice_4
			{
				get
				{
					return choice4;
				}
				internal set
				{
					choice4 = value;
				}
			}
			
			public IeCounterCheck_r8_IEs OptionalcounterCheck_r8
			{
				get
				{
					return counterCheckR8;
				}
				internal set
				{
					counterCheckR8 = value;
				}
			}
			
			public Tagspare3 Optionalspare3
			{
				get
				{
					return spare3;
				}
				internal set
				{
					spare3 = value;
				}
			}
			
			public Tagspare2 Optionalspare2
			{
				get
				{
					return spare2;
				}
				internal set
				{
					spare2 = value;
				}
			}
			
			public Tagspare1 Optionalspare1
			{
				get
				{
					return spare1;
				}
				internal set
				{
					spare1 = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame  frame, NORRIRA.DataModel.Cursor  cursor, NORRIRA.Decoder.Framework.DecoderContext  context)
			{
				_choice_4 = ( byte )(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
				switch (_choice_4)
				{
					case 0:
						IeCounterCheck_r8_IEs counterCheckValue = new IeCounterCheck_r8_IEs();
						counterCheckValue.Decode(frame, cursor, context);
						OptionalcounterCheck_r8 = counterCheckValue;
						return;
					case 1:
						Tagspare3 spare3Value = new Tagspare3();
						spare3Value.Decode(frame, cursor, context);
						Optionalspare3 = spare3Value;
						return;
					case 2:
						Tagspare2 spare2Value = new Tagspare2();
						spare2Value.Decode(frame, cursor, context);
						Optionalspare2 = spare2Value;
						return;
					case 3:
						Tagspare1 spare1Value = new Tagspare1();
						spare1Value.Decode(frame, cursor, context);
						Optionalspare1 = spare1Value;
						return;
					default:
						return;
				}
			}
			
			public Tagc1()
			{
			}
			
			[Serializable()]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare3
			{
				public void Decode(NORRIRA.DataModel.DataFrame  frame, NORRIRA.DataModel.Cursor  cursor, NORRIRA.Decoder.Framework.DecoderContext  context)
				{
				}
				
				public Tagspare3()
				{
				}
			}
			
			[Serializable()]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare2
			{
				public void Decode(NORRIRA.DataModel.DataFrame  frame, NORRIRA.DataModel.Cursor  cursor, NORRIRA.Decoder.Framework.DecoderContext  context)
				{
				}
				
				public Tagspare2()
				{
				}
			}
			
			[Serializable()]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare1
			{
				public void Decode(NORRIRA.DataModel.DataFrame  frame, NORRIRA.DataModel.Cursor  cursor, NORRIRA.Decoder.Framework.DecoderContext  context)
				{
				}
				
				public Tagspare1()
				{
				}
			}
		}
		
		[Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagcriticalExtensionsFuture
		{
			public void Decode(NORRIRA.DataModel.DataFrame  frame, NORRIRA.DataModel.Cursor  cursor, NORRIRA.Decoder.Framework.DecoderContext  context)
			{
			}
			
			public TagcriticalExtensionsFuture()
			{
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.ComponentModel;
	using System.Workflow.ComponentModel;
	using System.Workflow.ComponentModel.Design;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Business;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	[Serializable()]
	[ParentMessageAttribute(0, typeof(EpsLayer3Message))]
	[MessageAttribute(MessageIdentity.EPS_RRC_BCCH_SCH_Message)]
	[MessagePath("Layer 3 Messages;EPS;RRC;BCCH-SCH")]
	public class EpsRrcBcchSchMessage : Layer3Message
	{
		public override NORRIRA.Decoder.Messages.L3.Layer3Protocol Protocol
		{
			get
			{
				return NORRIRA.Decoder.Messages.L3.Layer3Protocol.Eps;
			}
		}
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			NORRIRA.DataModel.Message _localMessage = null;
			NORRIRA.DataModel.DataFrame _cursor = frame as NORRIRA.DataModel.DataFrame;
			if (cursor == null)
			{
				throw new System.ArgumentNullException(StringResources.RESOURCE_35.Replace("{0}", "cursor"));
			}
			
			int part0 = ( int )(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_cursor.Data, cursor, 1));
			if (part0 == 0)
			{
				int part1 = ( int )(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_cursor.Data, cursor, 1));
				_localMessage = Framework.MessageIdentification.DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(EpsRrcBcchSchMessage), context, part1);
			}
			
			if (_localMessage == null)
			{
				_localMessage = Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, _cursor, typeof(EpsRrcBcchSchMessage));
			}
			
			return _localMessage;
		}
		
		protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
		{
			return new EpsRrcBcchSchMessage(identity, frame);
		}
		
		protected override void DecodeMessage(NORRIRA.DataModel.DataFrame  frame, NORRIRA.DataModel.Cursor  cursor, NORRIRA.Decoder.Framework.DecoderContext  context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.BitPosition += 2;
		}
		
		protected EpsRrcBcchSchMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame) : base(identity, frame)
		{
		}
	}
}
