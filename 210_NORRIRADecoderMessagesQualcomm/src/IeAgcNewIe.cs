#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using System.Xml.Serialization;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.Internal;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAgcNewIe
	{
		public IeAgcNewInfo AgcInfo
		{
			get { return this.m_agcInfo; }
			
			internal set
			{
				this.m_agcInfo = value;
			}
		}
		
		IeAgcNewInfo m_agcInfo;

		public IeRX_AGC_CARR OptionalRx0Agc
		{
			get { return this.m_optionalRx0Agc; }
			
			internal set
			{
				this.m_optionalRx0Agc = value;
			}
		}
		
		IeRX_AGC_CARR m_optionalRx0Agc;

		public Nullable<UInt16> OptionalinvalidRx0Agc
		{
			get { return this.m_optionalinvalidRx0Agc; }
			
			internal set
			{
				this.m_optionalinvalidRx0Agc = value;
			}
		}
		
		Nullable<UInt16> m_optionalinvalidRx0Agc;

		public IeTX_AGC TxAgc
		{
			get { return this.m_txAgc; }
			
			internal set
			{
				this.m_txAgc = value;
			}
		}
		
		IeTX_AGC m_txAgc;

		public IeTX_AGC MaxTx
		{
			get { return this.m_maxTx; }
			
			internal set
			{
				this.m_maxTx = value;
			}
		}
		
		IeTX_AGC m_maxTx;

		public IeRX_AGC_CARR OptionalRx1Agc
		{
			get { return this.m_optionalRx1Agc; }
			
			internal set
			{
				this.m_optionalRx1Agc = value;
			}
		}
		
		IeRX_AGC_CARR m_optionalRx1Agc;

		public Nullable<UInt16> OptionalinvalidRx1Agc
		{
			get { return this.m_optionalinvalidRx1Agc; }
			
			internal set
			{
				this.m_optionalinvalidRx1Agc = value;
			}
		}
		
		Nullable<UInt16> m_optionalinvalidRx1Agc;

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.AgcInfo = new IeAgcNewInfo();
			this.AgcInfo.Decode(frame, cursor, context);
			if(this.AgcInfo.RxChainStatusC0 == 1)
			{
				IeRX_AGC_CARR optionalRx0Agc0 = new IeRX_AGC_CARR();
				optionalRx0Agc0.Decode(frame, cursor, context);
				this.OptionalRx0Agc = optionalRx0Agc0;
			}
			else
			{
				this.OptionalinvalidRx0Agc = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
			this.TxAgc = new IeTX_AGC();
			this.TxAgc.Decode(frame, cursor, context);
			cursor.Move(16);
			this.MaxTx = new IeTX_AGC();
			this.MaxTx.Decode(frame, cursor, context);
			cursor.Move(16);
			if(this.AgcInfo.RxChainStatusC1 == 1)
			{
				IeRX_AGC_CARR optionalRx1Agc0 = new IeRX_AGC_CARR();
				optionalRx1Agc0.Decode(frame, cursor, context);
				this.OptionalRx1Agc = optionalRx1Agc0;
			}
			else
			{
				this.OptionalinvalidRx1Agc = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
		}

		public IeAgcNewIe()
		{
		}
	}
}
#pragma warning restore 1591
