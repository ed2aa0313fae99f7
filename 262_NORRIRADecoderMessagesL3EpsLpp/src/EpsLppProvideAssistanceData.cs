namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.CodeDom.Compiler;
	#region GeneratedCodeAttribute
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	#endregion
	[Serializable]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)16131)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(3, typeof(EpsLppMessage))]
	[System.ComponentModel.DisplayName("Provide Assistance Data")]
	public partial class EpsLppProvideAssistanceData : EpsLppMessage
	{
		private byte _choice_2_value;
		private EpsLppProvideAssistanceData.Tagc1 _c1_value;
		private EpsLppProvideAssistanceData.TagcriticalExtensionsFuture _criticalExtensionsFuture_value;
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(EpsLppProvideAssistanceData));
		}
		protected static new Message CreateMessage(
			MessageIdentity identity,
			Frame data)
		{
			return new EpsLppProvideAssistanceData(identity, data);
		}
		public byte _choice_2
		{
			get { return _choice_2_value; }
			internal set { _choice_2_value = value; }
		}
		public EpsLppProvideAssistanceData.Tagc1 Optionalc1
		{
			get { return _c1_value; }
			internal set { _c1_value = value; }
		}
		public EpsLppProvideAssistanceData.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
		{
			get { return _criticalExtensionsFuture_value; }
			internal set { _criticalExtensionsFuture_value = value; }
		}
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_2)
			{
				case 0 :
				{
					EpsLppProvideAssistanceData.Tagc1 _c1Temp;
					_c1Temp = new EpsLppProvideAssistanceData.Tagc1();
					_c1Temp.Decode(frame, cursor, context);
					Optionalc1 = _c1Temp;
					break;
				}
				case 1 :
				{
					EpsLppProvideAssistanceData.TagcriticalExtensionsFuture _criticalExtensionsFutureTemp;
					_criticalExtensionsFutureTemp = new EpsLppProvideAssistanceData.TagcriticalExtensionsFuture();
					_criticalExtensionsFutureTemp.Decode(frame, cursor, context);
					OptionalcriticalExtensionsFuture = _criticalExtensionsFutureTemp;
					break;
				}
				default:
					break;
			}
		}
		#region GeneratedCodeAttribute
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		#endregion
		[Serializable]
		public class Tagc1
		{
			private byte _choice_4_value;
			private IeProvideAssistanceData_r9_IEs _provideAssistanceData_r9_value;
			private EpsLppProvideAssistanceData.Tagc1.Tagspare3 _spare3_value;
			private EpsLppProvideAssistanceData.Tagc1.Tagspare2 _spare2_value;
			private EpsLppProvideAssistanceData.Tagc1.Tagspare1 _spare1_value;
			public byte _choice_4
			{
				get { return _choice_4_value; }
				internal set { _choice_4_value = value; }
			}
			public IeProvideAssistanceData_r9_IEs OptionalprovideAssistanceData_r9
			{
				get { return _provideAssistanceData_r9_value; }
				internal set { _provideAssistanceData_r9_value = value; }
			}
			public EpsLppProvideAssistanceData.Tagc1.Tagspare3 Optionalspare3
			{
				get { return _spare3_value; }
				internal set { _spare3_value = value; }
			}
			public EpsLppProvideAssistanceData.Tagc1.Tagspare2 Optionalspare2
			{
				get { return _spare2_value; }
				internal set { _spare2_value = value; }
			}
			public EpsLppProvideAssistanceData.Tagc1.Tagspare1 Optionalspare1
			{
				get { return _spare1_value; }
				internal set { _spare1_value = value; }
			}
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				switch(_choice_4)
				{
					case 0 :
					{
						IeProvideAssistanceData_r9_IEs _provideAssistanceData_r9Temp;
						_provideAssistanceData_r9Temp = new IeProvideAssistanceData_r9_IEs();
						_provideAssistanceData_r9Temp.Decode(frame, cursor, context);
						OptionalprovideAssistanceData_r9 = _provideAssistanceData_r9Temp;
						return;
					}
					case 1 :
					{
						EpsLppProvideAssistanceData.Tagc1.Tagspare3 _spare3Temp;
						_spare3Temp = new EpsLppProvideAssistanceData.Tagc1.Tagspare3();
						_spare3Temp.Decode(frame, cursor, context);
						Optionalspare3 = _spare3Temp;
						break;
					}
					case 2 :
					{
						EpsLppProvideAssistanceData.Tagc1.Tagspare2 _spare2Temp;
						_spare2Temp = new EpsLppProvideAssistanceData.Tagc1.Tagspare2();
						_spare2Temp.Decode(frame, cursor, context);
						Optionalspare2 = _spare2Temp;
						break;
					}
					case 3 :
					{
						EpsLppProvideAssistanceData.Tagc1.Tagspare1 _spare1Temp;
						_spare1Temp = new EpsLppProvideAssistanceData.Tagc1.Tagspare1();
						_spare1Temp.Decode(frame, cursor, context);
						Optionalspare1 = _spare1Temp;
						break;
					}
					default:
						break;
				}
			}
			#region GeneratedCodeAttribute
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			#endregion
			[Serializable]
			public class Tagspare3
			{
				public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
				}
			}
			#region GeneratedCodeAttribute
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			#endregion
			[Serializable]
			public class Tagspare2
			{
				public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
				}
			}
			#region GeneratedCodeAttribute
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			#endregion
			[Serializable]
			public class Tagspare1
			{
				public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
				}
			}
		}
		#region GeneratedCodeAttribute
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		#endregion
		[Serializable]
		public class TagcriticalExtensionsFuture
		{
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
			}
		}
	}
}
