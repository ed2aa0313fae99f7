using System;
using System.Text;
using System.Runtime.Serialization.Json;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// TAPS description:
	/// 
	/// IE TagLLCConfig
	/// 
	/// BUFFER_WINDOW
	///  - Tag
	///  - max occurrences 1
	///  - no default
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLLCConfig
	{
		
		// Scalars
		private byte m_ieLength;
		
		private byte m_llcSapi;
		
		private byte m_ciphering;
		
		private ushort m_t200;
		
		private byte m_n200;
		
		private ushort m_n201U;
		
		private ushort m_n201I;
		private IeLLCConfig.TagBUFFER_WINDOW m_bufferWindow;

		/// <summary>
		/// TAPS type definition:
		/// 
		/// IELength : L
		/// lowBound = 2
		/// upBound = 255
		/// </summary>
		public byte IELength
		{
			get
			{
				return m_ieLength;
			}
			internal set
			{
				m_ieLength = value;
			}
		}
		
		/// <summary>
		/// TAPS type definition:
		/// 
		/// LLCSapi : B8L
		/// enumeration
		/// NBR_3 = value 3
		/// NBR_5 = value 5
		/// NBR_9 = value 9
		/// NBR_11 = value 11
		/// </summary>
		public byte LLCSapi
		{
			get
			{
				return m_llcSapi;
			}
			internal set
			{
				m_llcSapi = value;
			}
		}
		
		/// <summary>
		/// TAPS type definition:
		/// 
		/// Ciphering : B
		/// lowBound = 0
		/// upBound = 1
		/// meaning
		/// Ciphering off (default) = value 0
		/// Ciphering on = value 1
		/// </summary>
		public byte Ciphering
		{
			get
			{
				return m_ciphering;
			}
			internal set
			{
				m_ciphering = value;
			}
		}
		
		/// <summary>
		/// TAPS type definition:
		/// 
		/// T200 : B16B
		/// </summary>
		public ushort T200
		{
			get
			{
				return m_t200;
			}
			internal set
			{
				m_t200 = value;
			}
		}
		
		/// <summary>
		/// TAPS type definition:
		/// 
		/// N200 : L
		/// lowBound = 1
		/// upBound = 254
		/// </summary>
		public byte N200
		{
			get
			{
				return m_n200;
			}
			internal set
			{
				m_n200 = value;
			}
		}
		
		/// <summary>
		/// TAPS type definition:
		/// 
		/// N201_U : B16S
		/// lowBound = 260
		/// upBound = 65531
		/// </summary>
		public ushort N201_U
		{
			get
			{
				return m_n201U;
			}
			internal set
			{
				m_n201U = value;
			}
		}
		
		/// <summary>
		/// TAPS type definition:
		/// 
		/// N201_I : B16S
		/// lowBound = 260
		/// upBound = 65530
		/// </summary>
		public ushort N201_I
		{
			get
			{
				return m_n201I;
			}
			internal set
			{
				m_n201I = value;
			}
		}
		
		public IeLLCConfig.TagBUFFER_WINDOW OptionalBUFFER_WINDOW
		{
			get
			{
				return m_bufferWindow;
			}
			internal set
			{
				m_bufferWindow = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			LLCSapi = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Ciphering = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			T200 = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			N200 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			N201_U = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			N201_I = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if (IELength == 17)
			{
				IeLLCConfig.TagBUFFER_WINDOW bufferWindow = new IeLLCConfig.TagBUFFER_WINDOW();
				bufferWindow.Decode(frame, cursor, context);
				OptionalBUFFER_WINDOW = bufferWindow;
			}
		}
		
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagBUFFER_WINDOW
		{
			
			// Scalars
			private ushort m_mD;
			
			private ushort m_mU;
			
			private ushort m_kD;
			
			private ushort m_kU;

			/// <summary>
			/// TAPS type definition:
			/// 
			/// mD : B16B
			/// </summary>
			public ushort mD
			{
				get
				{
					return m_mD;
				}
				internal set
				{
					m_mD = value;
				}
			}
			
			/// <summary>
			/// TAPS type definition:
			/// 
			/// mU : B16B
			/// </summary>
			public ushort mU
			{
				get
				{
					return m_mU;
				}
				internal set
				{
					m_mU = value;
				}
			}
			
			/// <summary>
			/// TAPS type definition:
			/// 
			/// kD : B16B
			/// </summary>
			public ushort kD
			{
				get
				{
					return m_kD;
				}
				internal set
				{
					m_kD = value;
				}
			}
			
			/// <summary>
			/// TAPS type definition:
			/// 
			/// kU : B16B
			/// </summary>
			public ushort kU
			{
				get
				{
					return m_kU;
				}
				internal set
				{
					m_kU = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				mD = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				mU = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				kD = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				kU = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
		}
	}
}
