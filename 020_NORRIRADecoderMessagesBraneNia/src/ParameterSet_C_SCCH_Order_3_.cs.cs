using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region auto-generated
	
	#line 1 "C_SCCH_Order_3_.empsl"
	
	// Auto-generation and merging: Do not edit
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public  class IeTpcDlVersion2 
	{
		private ushort m_startSlotNumber = default(ushort);
		public  ushort StartSlotNumber
		{
			get
			{
				return  m_startSlotNumber;
			}
			internal set
			{
				m_startSlotNumber = value;
			}
		}
		private ReadOnlyCollection<TpcInfoArrayElement> m_tpcInfoArray = default(ReadOnlyCollection<TpcInfoArrayElement> ) ;
		public  ReadOnlyCollection<TpcInfoArrayElement> TpcInfoArray
		{
			get
			{
				if(m_tpcInfoArray == null)
				{
					m_tpcInfoArray = new ReadOnlyCollection<TpcInfoArrayElement>(new List<TpcInfoArrayElement>());
				}
				return m_tpcInfoArray;
			}
			internal set
			{
				m_tpcInfoArray = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			StartSlotNumber = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<TpcInfoArrayElement> anIe;
			anIe = new List<TpcInfoArrayElement>(15);
			for (int i = 0; i < 15; i++)
			{
				var tmp0 = new TpcInfoArrayElement();
				tmp0.Decode(frame, cursor, context);
				anIe.Add(tmp0); 
			}
			TpcInfoArray = new ReadOnlyCollection<TpcInfoArrayElement>(anIe);
		}
		 
		
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public  class TpcInfoArrayElement 
		{
			private byte m_value8 = default(byte);
			public  byte Value8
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
			public  byte Value7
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
			public  byte Value6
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
			public  byte Value5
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
			public  byte Value4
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
			public  byte Value3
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
			public  byte Value2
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
			public  byte Value1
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
					Value8 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					Value7 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					Value6 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					Value5 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					Value4 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					Value3 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					Value2 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
					Value1 = (byte)DataBitConverter.ToUInt32BigEndian(_tmpbuf17, _tmpcursor18, 2);
				}
			}
			 
		}
		 
	}
	
	#line default
	#endregion
}
