using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Core.Properties;
using NORRIRA.DataModel;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCdmaLayer2Address_IMSI_CLASS_1
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagIMSI_S_AND_IMSI_11_12
		{
			private byte _iMSI_ADDR_NUM;
			private byte _iMSI_11_12;
			private ulong _iMSI_S;
			public byte IMSI_ADDR_NUM
			{
				get
				{
					return this._iMSI_ADDR_NUM;
				}
				internal set
				{
					this._iMSI_ADDR_NUM = value;
				}
			}
			public byte IMSI_11_12
			{
				get
				{
					return this._iMSI_11_12;
				}
				internal set
				{
					this._iMSI_11_12 = value;
				}
			}
			public ulong IMSI_S
			{
				get
				{
					return this._iMSI_S;
				}
				internal set
				{
					this._iMSI_S = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(2);
				this.IMSI_ADDR_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				this.IMSI_S = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagIMSI_S_AND_IMSI_11_12_AND_GALSAREN
		{
			private byte _iMSI_ADDR_NUM;
			private ushort _galsaRen;
			private byte _iMSI_11_12;
			private ulong _iMSI_S;
			public byte IMSI_ADDR_NUM
			{
				get
				{
					return this._iMSI_ADDR_NUM;
				}
				internal set
				{
					this._iMSI_ADDR_NUM = value;
				}
			}
			public ushort GALSAREN
			{
				get
				{
					return this._galsaRen;
				}
				internal set
				{
					this._galsaRen = value;
				}
			}
			public byte IMSI_11_12
			{
				get
				{
					return this._iMSI_11_12;
				}
				internal set
				{
					this._iMSI_11_12 = value;
				}
			}
			public ulong IMSI_S
			{
				get
				{
					return this._iMSI_S;
				}
				internal set
				{
					this._iMSI_S = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.IMSI_ADDR_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.GALSAREN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);							
				this.IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				this.IMSI_S = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);
			}
		}
		private byte _iMSI_CLASS_1_TYPE;
		private IeCdmaLayer2Address_IMSI_CLASS_1.TagIMSI_S_AND_IMSI_11_12 _optionalIMSI_S_AND_IMSI_11_12;
		private IeCdmaLayer2Address_IMSI_CLASS_1.TagIMSI_S_AND_IMSI_11_12_AND_GALSAREN _optionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN;
		public byte IMSI_CLASS_1_TYPE
		{
			get
			{
				return this._iMSI_CLASS_1_TYPE;
			}
			internal set
			{
				this._iMSI_CLASS_1_TYPE = value;
			}
		}
		public IeCdmaLayer2Address_IMSI_CLASS_1.TagIMSI_S_AND_IMSI_11_12 OptionalIMSI_S_AND_IMSI_11_12
		{
			get
			{
				return this._optionalIMSI_S_AND_IMSI_11_12;
			}
			internal set
			{
				this._optionalIMSI_S_AND_IMSI_11_12 = value;
			}
		}
		public IeCdmaLayer2Address_IMSI_CLASS_1.TagIMSI_S_AND_IMSI_11_12_AND_GALSAREN OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN
		{
			get
			{
				return this._optionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN;
			}
			internal set
			{
				this._optionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.IMSI_CLASS_1_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this.IMSI_CLASS_1_TYPE)
			{
				case 0:
				{
			IeCdmaLayer2Address_IMSI_CLASS_1.TagIMSI_S_AND_IMSI_11_12 item_optionalIMSI_S_AND_IMSI_11_12;
			item_optionalIMSI_S_AND_IMSI_11_12 = new IeCdmaLayer2Address_IMSI_CLASS_1.TagIMSI_S_AND_IMSI_11_12();
			item_optionalIMSI_S_AND_IMSI_11_12.Decode(frame, cursor, context);
					this.OptionalIMSI_S_AND_IMSI_11_12 = item_optionalIMSI_S_AND_IMSI_11_12;
					break;
				}
				case 1:
				{
			IeCdmaLayer2Address_IMSI_CLASS_1.TagIMSI_S_AND_IMSI_11_12_AND_GALSAREN item_optionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN;
			item_optionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN = new IeCdmaLayer2Address_IMSI_CLASS_1.TagIMSI_S_AND_IMSI_11_12_AND_GALSAREN();
			item_optionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN.Decode(frame, cursor, context);
					this.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN = item_optionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN;
					break;
				}
				default:
					break;
			}
		}
	}
}
