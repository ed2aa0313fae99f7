using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRRTbf_Dl
	{
		//Fields
		private Byte m_Length;
		private IeDummyIE m_OptionalnoTbf;
		private IeRRTbf_Dl.TagTBF m_OptionalTBF;
		//Properites
		public Byte Length
		{
			get
			{
				return m_Length;
			}
			internal set
			{
				m_Length = value;
			}
		}
		public IeDummyIE OptionalnoTbf
		{
			get
			{
				return m_OptionalnoTbf;
			}
			internal set
			{
				m_OptionalnoTbf = value;
			}
		}
		public IeRRTbf_Dl.TagTBF OptionalTBF
		{
			get
			{
				return m_OptionalTBF;
			}
			internal set
			{
				m_OptionalTBF = value;
			}
		}
		//Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit((int)this.Length * 8);
			try
			{
				if (Length == (byte)0)
				{
					IeDummyIE AssignHelper0;
					AssignHelper0 = new IeDummyIE();
					AssignHelper0.Decode(frame, cursor, context);
					OptionalnoTbf = AssignHelper0;
				}
				else
				{
					IeRRTbf_Dl.TagTBF AssignHelper1;
					AssignHelper1 = new IeRRTbf_Dl.TagTBF();
					AssignHelper1.Decode(frame, cursor, context, (byte)Length);
					OptionalTBF = AssignHelper1;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTBF
		{
			//Fields
			private IeTBFDataCommon m_tbfCommon;
			private IeRRTbf_Dl.TagTBF.TagWINDOW_TBF m_OptionalWINDOW_TBF;
			private IeRRTbf_Dl.TagTBF.TagR13_1 m_OptionalR13_1;
			//Properites
			public IeTBFDataCommon tbfCommon
			{
				get
				{
					return m_tbfCommon;
				}
				internal set
				{
					m_tbfCommon = value;
				}
			}
			public IeRRTbf_Dl.TagTBF.TagWINDOW_TBF OptionalWINDOW_TBF
			{
				get
				{
					return m_OptionalWINDOW_TBF;
				}
				internal set
				{
					m_OptionalWINDOW_TBF = value;
				}
			}
			public IeRRTbf_Dl.TagTBF.TagR13_1 OptionalR13_1
			{
				get
				{
					return m_OptionalR13_1;
				}
				internal set
				{
					m_OptionalR13_1 = value;
				}
			}
			//Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte Length)
			{
				IeTBFDataCommon AssignHelper2;
				AssignHelper2 = new IeTBFDataCommon();
				AssignHelper2.Decode(frame, cursor, context);
				tbfCommon = AssignHelper2;
 if ((byte)Length >= 5) 
 { 
    IeRRTbf_Dl.TagTBF.TagWINDOW_TBF AssignHelper3; 
    AssignHelper3 = new IeRRTbf_Dl.TagTBF.TagWINDOW_TBF(); 
    AssignHelper3.Decode(frame, cursor, context); 
    OptionalWINDOW_TBF = AssignHelper3; 
 } 
 if ((byte)Length >= 7) 
 { 
    IeRRTbf_Dl.TagTBF.TagR13_1 AssignHelper4; 
    AssignHelper4 = new IeRRTbf_Dl.TagTBF.TagR13_1(); 
    AssignHelper4.Decode(frame, cursor, context); 
    OptionalR13_1 = AssignHelper4; 
 }
			}
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagWINDOW_TBF
			{
				//Fields
				private UInt16 m_WindowSize;
				//Properites
				public UInt16 WindowSize
				{
					get
					{
						return m_WindowSize;
					}
					internal set
					{
						m_WindowSize = value;
					}
				}
				//Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					WindowSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				}
			}
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagR13_1
			{
				//Fields
				private Byte m_LinkQualityMeasurementMode;
				private Byte m_BEP_Period2;
				//Properites
				public Byte LinkQualityMeasurementMode
				{
					get
					{
						return m_LinkQualityMeasurementMode;
					}
					internal set
					{
						m_LinkQualityMeasurementMode = value;
					}
				}
				public Byte BEP_Period2
				{
					get
					{
						return m_BEP_Period2;
					}
					internal set
					{
						m_BEP_Period2 = value;
					}
				}
				//Methods
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					LinkQualityMeasurementMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					BEP_Period2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
			}
		}
	}
}
