using System;
using System.Text;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;

using NORRIRA.Core;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	[DisplayName("RRC Connection Reject (DL-CCCH)")]
	[ParentMessage(2, typeof(EpsRrcCcchDownlinkMessage))]
	[Message(MessageIdentity.LTE_RRC_DL_CCCH_ConnectionReject)]
	public class EpsRrcConnectionReject : EpsRrcCcchDownlinkMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsRrcConnectionReject));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EpsRrcConnectionReject(identity, data);
		}
		
		protected EpsRrcConnectionReject(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class Tagc1
		{
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class Tagspare3
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
				
				public Tagspare3()
				{
				}
			}
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class Tagspare2
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
				
				public Tagspare2()
				{
				}
			}
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class Tagspare1
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
				
				public Tagspare1()
				{
				}
			}
			private Byte choice_4; public Byte _choice_4 {get{return this.choice_4;} internal set{this.choice_4 = value;} }
			private IeRRCConnectionReject_r8_IEs rrcConnectionReject_r8; public IeRRCConnectionReject_r8_IEs OptionalrrcConnectionReject_r8 {get{return this.rrcConnectionReject_r8;} internal set{this.rrcConnectionReject_r8 = value;} }
			private Tagc1.Tagspare3 spare3; public Tagc1.Tagspare3 Optionalspare3 {get{return this.spare3;} internal set{this.spare3 = value;} }
			private Tagc1.Tagspare2 spare2; public Tagc1.Tagspare2 Optionalspare2 {get{return this.spare2;} internal set{this.spare2 = value;} }
			private Tagc1.Tagspare1 spare1; public Tagc1.Tagspare1 Optionalspare1 {get{return this.spare1;} internal set{this.spare1 = value;} }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_choice_4 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				switch (_choice_4)
				{
				
				case 0:
					IeRRCConnectionReject_r8_IEs rrcConnectionReject_r8 = new IeRRCConnectionReject_r8_IEs();
					rrcConnectionReject_r8.Decode(frame, cursor, context);
					OptionalrrcConnectionReject_r8 = rrcConnectionReject_r8;
				
					break;
				case 1:
					Tagc1.Tagspare3 spare3 = new Tagc1.Tagspare3();
					spare3.Decode(frame, cursor, context);
					Optionalspare3 = spare3;
				
					break;
				case 2:
					Tagc1.Tagspare2 spare2 = new Tagc1.Tagspare2();
					spare2.Decode(frame, cursor, context);
					Optionalspare2 = spare2;
				
					break;
				case 3:
					Tagc1.Tagspare1 spare1 = new Tagc1.Tagspare1();
					spare1.Decode(frame, cursor, context);
					Optionalspare1 = spare1;
				
					break;
				default:
					break;
				
				}
			}
		
		}
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagcriticalExtensionsFuture
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
			
			public TagcriticalExtensionsFuture()
			{
			}
		}
		private Tagc1 c1; public Tagc1 Optionalc1 {get{return this.c1;} internal set{this.c1 = value;} }
		private TagcriticalExtensionsFuture criticalExtensionsFuture; public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture {get{return this.criticalExtensionsFuture;} internal set{this.criticalExtensionsFuture = value;} }
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			_choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
			
			case 0:
				Tagc1 c1 = new Tagc1();
				c1.Decode(frame, cursor, context);
				Optionalc1 = c1;
				
				break;
			case 1:
				TagcriticalExtensionsFuture criticalExtensionsFuture = new TagcriticalExtensionsFuture();
				criticalExtensionsFuture.Decode(frame, cursor, context);
				OptionalcriticalExtensionsFuture = criticalExtensionsFuture;
				
				break;
			default:
				break;
			
			}
		}
		
		private Byte choice_2; public Byte _choice_2 {get{return this.choice_2;} internal set{this.choice_2 = value;} }
	}
}
