namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeMidambleShiftAndBurstType_r7 
	{		
		public byte _choice_2
		{
			get; 
			internal set;
		}
		public  Tagtype1 Optionaltype1
		{
			 get; internal set;
		}
		public  Tagtype2 Optionaltype2
		{
			 get; internal set;
		}
		public  Tagtype3 Optionaltype3
		{
			 get; internal set;
		}
		public  TagmbsfnBurstType4 OptionalmbsfnBurstType4
		{
			 get; internal set;
		}
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			
			switch (_choice_2)
			{
				case 0:
				{
					Tagtype1 _Optionaltype1 = new Tagtype1();
					_Optionaltype1.Decode(frame, cursor, context);
					Optionaltype1 = _Optionaltype1;
					break;
				}
				case 1:
				{
					Tagtype2 _Optionaltype2 = new Tagtype2();
					_Optionaltype2.Decode(frame, cursor, context);
					Optionaltype2 = _Optionaltype2;
					break;
				}
				case 2:
				{
					Tagtype3 _Optionaltype3 = new Tagtype3();
					_Optionaltype3.Decode(frame, cursor, context);
					Optionaltype3 = _Optionaltype3;
					break;
				}
				case 3:
				{
					TagmbsfnBurstType4 _OptionalmbsfnBurstType4 = new TagmbsfnBurstType4();
					_OptionalmbsfnBurstType4.Decode(frame, cursor, context);
					OptionalmbsfnBurstType4 = _OptionalmbsfnBurstType4;
					break;
				}
			}
		}
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class Tagtype1 
		{
			public MidambleConfigurationBurstType1and3 midambleConfigurationBurstType1and3
			{
				get; 
				internal set;
			}
			public byte _choice_4
			{
				get; 
				internal set;
			}
			public  TagdefaultMidamble OptionaldefaultMidamble
			{
				 get; internal set;
			}
			public  TagcommonMidamble OptionalcommonMidamble
			{
				 get; internal set;
			}
			public  IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift
			{
				 get; internal set;
			}
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				int _midambleConfigurationBurstType1and3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				midambleConfigurationBurstType1and3 = (MidambleConfigurationBurstType1and3)_midambleConfigurationBurstType1and3;
				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				
				switch (_choice_4)
				{
					case 0:
					{
						TagdefaultMidamble _OptionaldefaultMidamble = new TagdefaultMidamble();
						_OptionaldefaultMidamble.Decode(frame, cursor, context);
						OptionaldefaultMidamble = _OptionaldefaultMidamble;
						break;
					}
					case 1:
					{
						TagcommonMidamble _OptionalcommonMidamble = new TagcommonMidamble();
						_OptionalcommonMidamble.Decode(frame, cursor, context);
						OptionalcommonMidamble = _OptionalcommonMidamble;
						break;
					}
					case 2:
					{
						IeMidambleShiftLong _OptionalueSpecificMidamblemidambleShift = new IeMidambleShiftLong();
						_OptionalueSpecificMidamblemidambleShift.Decode(frame, cursor, context);
						OptionalueSpecificMidamblemidambleShift = _OptionalueSpecificMidamblemidambleShift;
						break;
					}
				}
			}
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class TagdefaultMidamble 
			{
				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class TagcommonMidamble 
			{
				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
		}
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class Tagtype2 
		{
			public MidambleConfigurationBurstType2 midambleConfigurationBurstType2
			{
				get; 
				internal set;
			}
			public byte _choice_6
			{
				get; 
				internal set;
			}
			public  TagdefaultMidamble_1 OptionaldefaultMidamble_1
			{
				 get; internal set;
			}
			public  TagcommonMidamble_1 OptionalcommonMidamble_1
			{
				 get; internal set;
			}
			public  IeMidambleShiftShort OptionalueSpecificMidamble_1midambleShift
			{
				 get; internal set;
			}
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				int _midambleConfigurationBurstType2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				midambleConfigurationBurstType2 = (MidambleConfigurationBurstType2)_midambleConfigurationBurstType2;
				_choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				
				switch (_choice_6)
				{
					case 0:
					{
						TagdefaultMidamble_1 _OptionaldefaultMidamble_1 = new TagdefaultMidamble_1();
						_OptionaldefaultMidamble_1.Decode(frame, cursor, context);
						OptionaldefaultMidamble_1 = _OptionaldefaultMidamble_1;
						break;
					}
					case 1:
					{
						TagcommonMidamble_1 _OptionalcommonMidamble_1 = new TagcommonMidamble_1();
						_OptionalcommonMidamble_1.Decode(frame, cursor, context);
						OptionalcommonMidamble_1 = _OptionalcommonMidamble_1;
						break;
					}
					case 2:
					{
						IeMidambleShiftShort _OptionalueSpecificMidamble_1midambleShift = new IeMidambleShiftShort();
						_OptionalueSpecificMidamble_1midambleShift.Decode(frame, cursor, context);
						OptionalueSpecificMidamble_1midambleShift = _OptionalueSpecificMidamble_1midambleShift;
						break;
					}
				}
			}
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class TagdefaultMidamble_1 
			{
				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class TagcommonMidamble_1 
			{
				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
		}
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class Tagtype3 
		{
			public MidambleConfigurationBurstType1and3 midambleConfigurationBurstType1and3
			{
				get; 
				internal set;
			}
			public byte _choice_8
			{
				get; 
				internal set;
			}
			public  TagdefaultMidamble_2 OptionaldefaultMidamble_2
			{
				 get; internal set;
			}
			public  IeMidambleShiftLong OptionalueSpecificMidamble_2midambleShift
			{
				 get; internal set;
			}
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
				int _midambleConfigurationBurstType1and3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				midambleConfigurationBurstType1and3 = (MidambleConfigurationBurstType1and3)_midambleConfigurationBurstType1and3;
				_choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				
				switch (_choice_8)
				{
					case 0:
					{
						TagdefaultMidamble_2 _OptionaldefaultMidamble_2 = new TagdefaultMidamble_2();
						_OptionaldefaultMidamble_2.Decode(frame, cursor, context);
						OptionaldefaultMidamble_2 = _OptionaldefaultMidamble_2;
						break;
					}
					case 1:
					{
						IeMidambleShiftLong _OptionalueSpecificMidamble_2midambleShift = new IeMidambleShiftLong();
						_OptionalueSpecificMidamble_2midambleShift.Decode(frame, cursor, context);
						OptionalueSpecificMidamble_2midambleShift = _OptionalueSpecificMidamble_2midambleShift;
						break;
					}
				}
			}
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class TagdefaultMidamble_2 
			{
				public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
		}
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagmbsfnBurstType4 
		{
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
