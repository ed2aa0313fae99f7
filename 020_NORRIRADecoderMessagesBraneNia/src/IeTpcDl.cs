using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region auto-generated
	
	#line 1 "EP_Cat3_TpcDl.empsl"
	
	// Auto-generation and merging: Do not edit
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public  class IeTpcDl 
	{
		private byte m_length = default(byte);
		public  byte Length
		{
			get
			{
				return  m_length;
			}
			internal set
			{
				m_length = value;
			}
		}
		private ReadOnlyCollection<TPCInfoElement> m_tPCInfo = default(ReadOnlyCollection<TPCInfoElement> ) ;
		public  ReadOnlyCollection<TPCInfoElement> TPCInfo
		{
			get
			{
				if(m_tPCInfo == null)
				{
					m_tPCInfo = new ReadOnlyCollection<TPCInfoElement>(new List<TPCInfoElement>());
				}
				return m_tPCInfo;
			}
			internal set
			{
				m_tPCInfo = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<TPCInfoElement> anIe;
			anIe = new List<TPCInfoElement>(15);
			for (int i = 0; i < 15; i++)
			{
				var tmp0 = new TPCInfoElement();
				tmp0.Decode(frame, cursor, context);
				anIe.Add(tmp0); 
			}
			TPCInfo = new ReadOnlyCollection<TPCInfoElement>(anIe);
		}
		 
		
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public  class TPCInfoElement 
		{
			private byte m_value8 = default(byte);
			public  byte value8
			{
				get
				{
					return  m_value8;
				}
				internal set
				{
					m_value8 = value;
				}
			}
			private byte m_value7 = default(byte);
			public  byte value7
			{
				get
				{
					return  m_value7;
				}
				internal set
				{
					m_value7 = value;
				}
			}
			private byte m_value6 = default(byte);
			public  byte value6
			{
				get
				{
					return  m_value6;
				}
				internal set
				{
					m_value6 = value;
				}
			}
			private byte m_value5 = default(byte);
			public  byte value5
			{
				get
				{
					return  m_value5;
				}
				internal set
				{
					m_value5 = value;
				}
			}
			private byte m_value4 = default(byte);
			public  byte value4
			{
				get
				{
					return  m_value4;
				}
				internal set
				{
					m_value4 = value;
				}
			}
			private byte m_value3 = default(byte);
			public  byte value3
			{
				get
				{
					return  m_value3;
				}
				internal set
				{
					m_value3 = value;
				}
			}
			private byte m_value2 = default(byte);
			public  byte value2
			{
				get
				{
					return  m_value2;
				}
				internal set
				{
					m_value2 = value;
				}
			}
			private byte m_value1 = default(byte);
			public  byte value1
			{
				get
				{
					return  m_value1;
				}
				internal set
				{
					m_value1 = value;
				}
			}
			 
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				uint _tmpval16 = 0;
				_tmpval16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				{
					byte[] _tmpbuf17 = { (byte)((_tmpval16 >> 8) & 0xFF), (byte)(_tmpval16 & 0xFF)};
					Cursor _tmpcursor18 = new Cursor<byte>(16, true);
					value8 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					value7 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					value6 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					value5 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					value4 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					value3 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					value2 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					value1 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
				}
			}
			 
		}
		 
	}
	
	#line default
	#endregion
}
