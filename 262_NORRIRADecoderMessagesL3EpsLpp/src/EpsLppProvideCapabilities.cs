using System.Text;
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	/// <summary>
	/// Provide capabilities
	/// </summary>
	[MessageAttribute((MessageIdentity)16129)]
	[ParentMessage(1, typeof(EpsLppMessage))]
	[DisplayName("Provide Capabilities")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class EpsLppProvideCapabilities : EpsLppMessage
	{
		#region Declaration
		// [EnumValues]
		// Choice encoding
		private byte _choiceField_2;
		
		// [Tag=c1-1]
		private EpsLppProvideCapabilities.Tagc1 _c1Field;
		// [Tag=criticalExtensionsFuture-2]
		private EpsLppProvideCapabilities.TagcriticalExtensionsFuture _criticalExtensionsFutureField;
		#endregion
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			 return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsLppProvideCapabilities));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			 return new EpsLppProvideCapabilities(identity, data);
		}
		protected EpsLppProvideCapabilities(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		/// <summary>
		/// Choice encoding
		/// [EnumValues]
		/// [ChoiceID]
		/// </summary>
		public byte _choice_2
		{
			get
			{
				 return _choiceField_2;
			}
			internal set
			{
				_choiceField_2 = value;
			}
		}
		/// <summary>
		/// [Tag=c1-1]
		/// </summary>
		public EpsLppProvideCapabilities.Tagc1 Optionalc1
		{
			get
			{
				 return _c1Field;
			}
			internal set
			{
				_c1Field = value;
			}
		}
		/// <summary>
		/// [Tag=criticalExtensionsFuture-2]
		/// </summary>
		public EpsLppProvideCapabilities.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
		{
			get
			{
				 return _criticalExtensionsFutureField;
			}
			internal set
			{
				_criticalExtensionsFutureField = value;
			}
		}
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			switch (_choice_2)
			{
				case 0:
					EpsLppProvideCapabilities.Tagc1 c1Value = new EpsLppProvideCapabilities.Tagc1();
					c1Value.Decode(frame, cursor, context);
					Optionalc1 = c1Value;
					
					break;
				case 1:
					EpsLppProvideCapabilities.TagcriticalExtensionsFuture criticalExtensionsFutureValue = new EpsLppProvideCapabilities.TagcriticalExtensionsFuture();
					criticalExtensionsFutureValue.Decode(frame, cursor, context);
					OptionalcriticalExtensionsFuture = criticalExtensionsFutureValue;
					
					break;
				default:
					return;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagc1
		{
			#region Declaration
			// [Extensible]
			// [EnumValues]
			// Choice encoding
			private byte _choiceField_4;
			
			// [Tag=spare3]
			private EpsLppProvideCapabilities.Tagc1.Tagspare3 _spare3Field;
			// [Tag=provideCapabilities-r9]
			private IeProvideCapabilities_r9_IEs _provideCapabilitiesRField;
			// [Tag=spare2]
			private EpsLppProvideCapabilities.Tagc1.Tagspare2 _spare2Field;
			// [Tag=spare1]
			private EpsLppProvideCapabilities.Tagc1.Tagspare1 _spare1Field;
			#endregion
			/// <summary>
			/// [Extensible]
			/// [EnumValues]
			/// [ChoiceID]
			/// </summary>
			public byte _choice_4
			{
				get
				{
					 return _choiceField_4;
				}
				internal set
				{
					_choiceField_4 = value;
				}
			}
			/// <summary>
			/// [Tag=spare3]
			/// </summary>
			public EpsLppProvideCapabilities.Tagc1.Tagspare3 Optionalspare3
			{
				get
				{
					 return _spare3Field;
				}
				internal set
				{
					_spare3Field = value;
				}
			}
			/// <summary>
			/// [Tag=provideCapabilities-r9]
			/// </summary>
			public IeProvideCapabilities_r9_IEs OptionalprovideCapabilities_r9
			{
				get
				{
					 return _provideCapabilitiesRField;
				}
				internal set
				{
					_provideCapabilitiesRField = value;
				}
			}
			/// <summary>
			/// [Tag=spare2]
			/// </summary>
			public EpsLppProvideCapabilities.Tagc1.Tagspare2 Optionalspare2
			{
				get
				{
					 return _spare2Field;
				}
				internal set
				{
					_spare2Field = value;
				}
			}
			/// <summary>
			/// [Tag=spare1]
			/// </summary>
			public EpsLppProvideCapabilities.Tagc1.Tagspare1 Optionalspare1
			{
				get
				{
					 return _spare1Field;
				}
				internal set
				{
					_spare1Field = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._choice_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
				switch (_choice_4)
				{
					case 0:
						IeProvideCapabilities_r9_IEs provideCapabilitiesRValue = new IeProvideCapabilities_r9_IEs();
						provideCapabilitiesRValue.Decode(frame, cursor, context);
						OptionalprovideCapabilities_r9 = provideCapabilitiesRValue;
						
						break;
					case 1:
						EpsLppProvideCapabilities.Tagc1.Tagspare3 spare3Value = new EpsLppProvideCapabilities.Tagc1.Tagspare3();
						spare3Value.Decode(frame, cursor, context);
						Optionalspare3 = spare3Value;
						
						break;
					case 2:
						EpsLppProvideCapabilities.Tagc1.Tagspare2 spare2Value = new EpsLppProvideCapabilities.Tagc1.Tagspare2();
						spare2Value.Decode(frame, cursor, context);
						Optionalspare2 = spare2Value;
						
						break;
					case 3:
						EpsLppProvideCapabilities.Tagc1.Tagspare1 spare1Value = new EpsLppProvideCapabilities.Tagc1.Tagspare1();
						spare1Value.Decode(frame, cursor, context);
						Optionalspare1 = spare1Value;
						
						break;
					default:
						return;
				}
			}
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagspare3 
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagspare2 
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagspare1 
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagcriticalExtensionsFuture 
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
