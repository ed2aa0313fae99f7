using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
 
namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMeasSubframePatternConfigNeigh_r10
	{ 
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagrelease
		{ 
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagsetup
		{ 
			private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagssetup;
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagssetup { get { {return m_BitmapOfOptionalFlagssetup;} } internal set { m_BitmapOfOptionalFlagssetup = value; } }
			private IeMeasSubframePattern_r10 m_measSubframePatternNeigh_r10;
			public IeMeasSubframePattern_r10 measSubframePatternNeigh_r10 { get { {return m_measSubframePatternNeigh_r10;} } internal set { m_measSubframePatternNeigh_r10 = value; } }
			private IeMeasSubframeCellList_r10 m_OptionalmeasSubframeCellList_r10;
			public IeMeasSubframeCellList_r10 OptionalmeasSubframeCellList_r10 { get { {return m_OptionalmeasSubframeCellList_r10;} } internal set { m_OptionalmeasSubframeCellList_r10 = value; } }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap OptionalBitmapFlags_decoded = new IeAsn1OptionalBitmap();
				OptionalBitmapFlags_decoded.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagssetup = OptionalBitmapFlags_decoded;
				
				IeMeasSubframePattern_r10 measSubframePatternNeighdecoded = new IeMeasSubframePattern_r10();
				measSubframePatternNeighdecoded.Decode(frame, cursor, context); 
				measSubframePatternNeigh_r10 = measSubframePatternNeighdecoded;
				if (BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(0)) {
					IeMeasSubframeCellList_r10 OptionalmeasSubframeCellList_r10decoded = new IeMeasSubframeCellList_r10();
					OptionalmeasSubframeCellList_r10decoded.Decode(frame, cursor, context); 
					OptionalmeasSubframeCellList_r10 = OptionalmeasSubframeCellList_r10decoded;
				}
			}
		}
		private byte m__choice_2;
		private Tagrelease m_Optionalrelease;
		public Tagrelease Optionalrelease { get { {return m_Optionalrelease;} } internal set { m_Optionalrelease = value; } }
		private Tagsetup m_Optionalsetup;
		public Tagsetup Optionalsetup { get { {return m_Optionalsetup;} } internal set { m_Optionalsetup = value; } }
		public byte _choice_2 { get { {return m__choice_2;} } internal set { m__choice_2 = value; } }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			switch(_choice_2)
			{
				case 0:
				{
					Tagrelease Optionalreleasedecoded = new Tagrelease();
					Optionalreleasedecoded.Decode(frame, cursor, context);
				
					Optionalrelease = Optionalreleasedecoded;
					break;
				}
				case 1:
				{
					Tagsetup Optionalsetupdecoded = new Tagsetup();
					Optionalsetupdecoded.Decode(frame, cursor, context);
				
					Optionalsetup = Optionalsetupdecoded;
					break;
				}
			}
		}
	}
}
