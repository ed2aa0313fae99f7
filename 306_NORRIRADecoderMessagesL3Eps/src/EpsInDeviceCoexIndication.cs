using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(17, typeof(EpsRrcDcchUplinkMessage))]
	[MessageAttribute(MessageIdentity.EPS_LTE_RRC_INDevcoex_UL_DCCH)]
	[System.ComponentModel.DisplayName("In Device Coex Indication (UL-DCCH)")]
	public class EpsInDeviceCoexIndication : EpsRrcDcchUplinkMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			Message msg = InternalCreateMessage(manager, data, typeof(EpsInDeviceCoexIndication));
			return msg;
		}
		
		protected static  Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EpsInDeviceCoexIndication(identity, data);
		}
		
		protected EpsInDeviceCoexIndication(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		private byte _fieldchoice_2;
		
		public byte _choice_2
		{
			internal set
			{
				_fieldchoice_2 = value;
			}
			get
			{
				return _fieldchoice_2;
			}
		}
		
		private EpsInDeviceCoexIndication.Tagc1 _fieldc1;
		
		public EpsInDeviceCoexIndication.Tagc1 Optionalc1
		{
			internal set
			{
				_fieldc1 = value;
			}
			get
			{
				return _fieldc1;
			}
		}
		
		private EpsInDeviceCoexIndication.TagcriticalExtensionsFuture _fieldcriticalExtensionsFuture;
		
		public EpsInDeviceCoexIndication.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
		{
			internal set
			{
				_fieldcriticalExtensionsFuture = value;
			}
			get
			{
				return _fieldcriticalExtensionsFuture;
			}
		}
		
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			_choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			switch (_choice_2)
			{
			    default:
			    {
			        return;
			    }
			    case 0:
			    {
			        EpsInDeviceCoexIndication.Tagc1 structc11 = new EpsInDeviceCoexIndication.Tagc1();
			        structc11.Decode(frame, cursor, context);
			        Optionalc1 = structc11;
			        return;
			    }
			    case 1:
			    {
			        EpsInDeviceCoexIndication.TagcriticalExtensionsFuture structcriticalExtensionsFuture1 = new EpsInDeviceCoexIndication.TagcriticalExtensionsFuture();
			        structcriticalExtensionsFuture1.Decode(frame, cursor, context);
			        OptionalcriticalExtensionsFuture = structcriticalExtensionsFuture1;
			        return;
			    }
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagc1
		{
			private byte _fieldchoice_4;
			
			public byte _choice_4
			{
				internal set
				{
					_fieldchoice_4 = value;
				}
				get
				{
					return _fieldchoice_4;
				}
			}

			private IeInDeviceCoexIndication_r11_IEs _fieldinDeviceCoexIndication_r11;
			
			public IeInDeviceCoexIndication_r11_IEs OptionalinDeviceCoexIndication_r11
			{
				internal set
				{
					_fieldinDeviceCoexIndication_r11 = value;
				}
				get
				{
					return _fieldinDeviceCoexIndication_r11;
				}
			}
			
			private EpsInDeviceCoexIndication.Tagc1.Tagspare3 _fieldspare3;
			
			public EpsInDeviceCoexIndication.Tagc1.Tagspare3 Optionalspare3
			{
				internal set
				{
					_fieldspare3 = value;
				}
				get
				{
					return _fieldspare3;
				}
			}
			
			private EpsInDeviceCoexIndication.Tagc1.Tagspare2 _fieldspare2;
			
			public EpsInDeviceCoexIndication.Tagc1.Tagspare2 Optionalspare2
			{
				internal set
				{
					_fieldspare2 = value;
				}
				get
				{
					return _fieldspare2;
				}
			}
			
			private EpsInDeviceCoexIndication.Tagc1.Tagspare1 _fieldspare1;
			
			public EpsInDeviceCoexIndication.Tagc1.Tagspare1 Optionalspare1
			{
				internal set
				{
					_fieldspare1 = value;
				}
				get
				{
					return _fieldspare1;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_choice_4 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
				switch (_choice_4)
				{
				    default:
				    {
				        return;
				    }
				    case 0:
				    {
				        IeInDeviceCoexIndication_r11_IEs structinDeviceCoexIndication_r111 = new IeInDeviceCoexIndication_r11_IEs();
				        structinDeviceCoexIndication_r111.Decode(frame, cursor, context);
				        OptionalinDeviceCoexIndication_r11 = structinDeviceCoexIndication_r111;
				        return;
				    }
				    case 1:
				    {
				        EpsInDeviceCoexIndication.Tagc1.Tagspare3 structspare31 = new EpsInDeviceCoexIndication.Tagc1.Tagspare3();
				        structspare31.Decode(frame, cursor, context);
				        Optionalspare3 = structspare31;
				        return;
				    }
				    case 2:
				    {
				        EpsInDeviceCoexIndication.Tagc1.Tagspare2 structspare21 = new EpsInDeviceCoexIndication.Tagc1.Tagspare2();
				        structspare21.Decode(frame, cursor, context);
				        Optionalspare2 = structspare21;
				        return;
				    }
				    case 3:
				    {
				        EpsInDeviceCoexIndication.Tagc1.Tagspare1 structspare11 = new EpsInDeviceCoexIndication.Tagc1.Tagspare1();
				        structspare11.Decode(frame, cursor, context);
				        Optionalspare1 = structspare11;
				        return;
				    }
				}
			}
			
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare3
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
			
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare2
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
			
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class Tagspare1
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
			
			public Tagc1()
			{
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagcriticalExtensionsFuture
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
