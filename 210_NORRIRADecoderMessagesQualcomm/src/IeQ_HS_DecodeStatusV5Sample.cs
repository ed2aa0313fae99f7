using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQ_HS_DecodeStatusV5Sample
	{
		private byte hsScchOrder;
		private byte newTx;
		private HsDschStatus dschStatus;
		private byte scchValid;
		private byte scchAttempted;
		private TagScchData optionalScchData;
		
		public byte HsScchOrder
		{
			get
			{
				return this.hsScchOrder;
			}
			internal set
			{
				this.hsScchOrder = value;
			}
		}
		public byte NewTx
		{
			get
			{
				return this.newTx;
			}
			internal set
			{
				this.newTx = value;
			}
		}
		public HsDschStatus DschStatus
		{
			get { return this.dschStatus; }
			internal set
			{
				this.dschStatus = value;
			}
		}
		public byte ScchValid
		{
			get
			{
				return this.scchValid;
			}
			internal set
			{
				this.scchValid = value;
			}
		}
		public byte ScchAttempted
		{
			get
			{
				return this.scchAttempted;
			}
			internal set
			{
				this.scchAttempted = value;
			}
		}
		public TagScchData OptionalScchData
		{
			get
			{
				return this.optionalScchData;
			}
			internal set
			{
				this.optionalScchData = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.PushBitLimit(128);
			try
			{
				uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] value = new byte[4];
				Cursor cursor2 = new Cursor<byte>(32, true);
				value[0] = (byte)(num>>24 & 255);
				value[1] = (byte)(num>>16 & 255);
				value[2] = (byte)(num>>8 & 255);
				value[3] = (byte)(num & 255);
				cursor2.Move(19);
				this.HsScchOrder = (byte)DataBitConverter.ToUInt32BigEndian(value, cursor2, 1);
				cursor2.Move(12);
				cursor.Move(3);
				this.NewTx = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				int num2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				this.DschStatus = (HsDschStatus)num2;
				this.ScchValid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.ScchAttempted = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (this.HsScchOrder == 0 && this.ScchValid == 1)
				{
					TagScchData scchData = new TagScchData();
					scchData.Decode(frame, cursor, context);
					this.OptionalScchData = scchData;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagScchData
		{
			private byte codeGroupIndicator;
			private byte codeOffsetIndicator;
			private byte modulationScheme;
			private byte harqProcessId;
			private byte redundancyVersionXrv;
			private ushort transportBlockSize;

			// Field Name :  codeGroupIndicator
			// Bit Size :  4
			public byte CodeGroupIndicator
			{
				get
				{
					return this.codeGroupIndicator;
				}
				internal set
				{
					this.codeGroupIndicator = value;
				}
			}
			// Field Name :  codeOffsetIndicator
			// Bit Size :  4
			public byte CodeOffsetIndicator
			{
				get
				{
					return this.codeOffsetIndicator;
				}
				internal set
				{
					this.codeOffsetIndicator = value;
				}
			}
			// Field Name :  modulationScheme
			// Bit Size :  1
			public byte ModulationScheme
			{
				get { return this.modulationScheme; }
				internal set { this.modulationScheme = value; }
			}
			// Field Name :  harqProcessId
			// Bit Size :  3
			public byte HarqProcessId
			{
				get
				{
					return this.harqProcessId;
				}
				internal set
				{
					this.harqProcessId = value;
				}
			}
			// Field Name :  redundancyVersionXrv
			// Bit Size :  3
			public byte RedundancyVersionXrv
			{
				get { return this.redundancyVersionXrv; }
				internal set
				{
					this.redundancyVersionXrv = value;
				}
			}
			// Field Name :  transportBlockSize
			// Bit Size :  15
			public ushort TransportBlockSize
			{
				get
				{
					return this.transportBlockSize;
				}
				internal set
				{
					this.transportBlockSize = value;
				}
			}
			

            public TagScchData()
            {
                
            }


			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				uint bits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] buffer = new byte[2];
				Cursor o = new Cursor<byte>(16, true);
				buffer[0] = (byte)(bits >> 8 & 255);
				buffer[1] = (byte)(bits & 255);
				o.Move(1);
				CodeGroupIndicator = (byte)DataBitConverter.ToUInt32BigEndian(buffer, o, 4);
				CodeOffsetIndicator = (byte)DataBitConverter.ToUInt32BigEndian(buffer, o, 4);
				ModulationScheme = (byte)DataBitConverter.ToUInt32BigEndian(buffer, o, 1);
				HarqProcessId = (byte)DataBitConverter.ToUInt32BigEndian(buffer, o, 3);
				RedundancyVersionXrv = (byte)DataBitConverter.ToUInt32BigEndian(buffer, o, 3);
				uint bits2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] value = new byte[2];
				Cursor cursor2 = new Cursor<byte>(16, true);
				value[0] = (byte)(bits2 >> 8 & 255);
				value[1] = (byte)(bits2 & 255);
				cursor2.Move(1);
				TransportBlockSize = (ushort)DataBitConverter.ToUInt32BigEndian(value, cursor2, 15);
			}
		}
	}
}
