#pragma warning disable 109, 114, 219, 429, 168, 162
namespace NORRIRA.Decoder.Messages.L3{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMidambleShiftAndBurstType_EDCH
	{
		public byte _choice_2 { get; internal set; }
		public Tagtype1 Optionaltype1 { get; internal set; } = null;
		public Tagtype2 Optionaltype2 { get; internal set; } = null;
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_2) // Choice Evaluation
			{
				case 0:
					Tagtype1 Optionaltype1_ = new Tagtype1(); Optionaltype1_.Decode(frame, cursor, context);
					Optionaltype1 = Optionaltype1_;
				break;
				case 1:
					Tagtype2 Optionaltype2_ = new Tagtype2(); Optionaltype2_.Decode(frame, cursor, context);
					Optionaltype2 = Optionaltype2_;
				break;
			}
		}
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagtype1
		{
			public MidambleConfigurationBurstType1 midambleConfigurationBurstType1 { get; internal set; }
			public byte _choice_4 { get; internal set; }
			public TagdefaultMidamble OptionaldefaultMidamble { get; internal set; } = null;
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagdefaultMidamble
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
			public TagcommonMidamble OptionalcommonMidamble { get; internal set; } = null;
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagcommonMidamble
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
			
			public IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift { get; internal set; } = null;
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				int midambleConfigurationBurstType1_ = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				midambleConfigurationBurstType1 = (MidambleConfigurationBurstType1)midambleConfigurationBurstType1_;
				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				switch(_choice_4) // Choice Evaluation
				{
					case 0:
						TagdefaultMidamble OptionaldefaultMidamble_ = new TagdefaultMidamble(); OptionaldefaultMidamble_.Decode(frame, cursor, context);
						OptionaldefaultMidamble = OptionaldefaultMidamble_;
					break;
					case 1:
						TagcommonMidamble OptionalcommonMidamble_ = new TagcommonMidamble(); OptionalcommonMidamble_.Decode(frame, cursor, context);
						OptionalcommonMidamble = OptionalcommonMidamble_;
					break;
					case 2:
						IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift_ = new IeMidambleShiftLong(); OptionalueSpecificMidamblemidambleShift_.Decode(frame, cursor, context);
						OptionalueSpecificMidamblemidambleShift = OptionalueSpecificMidamblemidambleShift_;
					break;
				}
			}
		}
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagtype2
		{
			public MidambleConfigurationBurstType2 midambleConfigurationBurstType2 { get; internal set; }
			public byte _choice_6 { get; internal set; }
			public TagdefaultMidamble_1 OptionaldefaultMidamble_1 { get; internal set; } = null;
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagdefaultMidamble_1
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
			public TagcommonMidamble_1 OptionalcommonMidamble_1 { get; internal set; } = null;
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagcommonMidamble_1
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
			
			public IeMidambleShiftShort OptionalueSpecificMidamble_1midambleShift { get; internal set; } = null;
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				int midambleConfigurationBurstType2_ = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				midambleConfigurationBurstType2 = (MidambleConfigurationBurstType2)midambleConfigurationBurstType2_;
				_choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				switch(_choice_6) // Choice Evaluation
				{
					case 0:
						TagdefaultMidamble_1 OptionaldefaultMidamble_1_ = new TagdefaultMidamble_1(); OptionaldefaultMidamble_1_.Decode(frame, cursor, context);
						OptionaldefaultMidamble_1 = OptionaldefaultMidamble_1_;
					break;
					case 1:
						TagcommonMidamble_1 OptionalcommonMidamble_1_ = new TagcommonMidamble_1(); OptionalcommonMidamble_1_.Decode(frame, cursor, context);
						OptionalcommonMidamble_1 = OptionalcommonMidamble_1_;
					break;
					case 2:
						IeMidambleShiftShort OptionalueSpecificMidamble_1midambleShift_ = new IeMidambleShiftShort(); OptionalueSpecificMidamble_1midambleShift_.Decode(frame, cursor, context);
						OptionalueSpecificMidamble_1midambleShift = OptionalueSpecificMidamble_1midambleShift_;
					break;
				}
			}
		}
	}
}
