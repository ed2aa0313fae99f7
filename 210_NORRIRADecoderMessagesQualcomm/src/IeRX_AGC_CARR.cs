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
	public class IeRX_AGC_CARR
	{
		private short rxAgcCarrRaw;
		private int? optionalRxAgcCarrDbmx100;
		
		public short RX_AGC_CARR_raw
		{
			get
			{
				return this.rxAgcCarrRaw;
			}
			internal set
			{
				this.rxAgcCarrRaw = value;
			}
		}
		public int? OptionalRX_AGC_CARR_dBmx100
		{
			get
			{
				return this.optionalRxAgcCarrDbmx100;
			}
			internal set
			{
				this.optionalRxAgcCarrDbmx100 = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.RX_AGC_CARR_raw = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			if (512 > this.RX_AGC_CARR_raw)
			{
				this.OptionalRX_AGC_CARR_dBmx100 = new int?(Convert.ToInt32((-106d + ((double)this.RX_AGC_CARR_raw + 512d)/10d)*100d));
			}
		}
	}
}
