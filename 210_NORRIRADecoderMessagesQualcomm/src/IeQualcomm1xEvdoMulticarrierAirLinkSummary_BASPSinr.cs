using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    ///<summary>
	///Comments for IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPSinr:
	///</summary>
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPSinr
	{
		private System.UInt32 m_baspSinrRaw;
		private System.Int32 m_baspSinrDbX100;


		/// <summary>
		/// asn.1 type: QC_1XEVDOMC_AIRLINKSUMMARY_SINR
		/// </summary>
		public System.UInt32 BASPSinr_raw
		{
			get
			{
				return m_baspSinrRaw;
			}
			internal set
			{
				m_baspSinrRaw = value;
			}
		}


		public System.Int32 BASPSinr_dB_x100
		{
			get
			{
				return m_baspSinrDbX100;
			}
			internal set
			{
				m_baspSinrDbX100 = value;
			}
		}


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, QualcommEvDoDRCRate predictedDRC)
		{
			BASPSinr_raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			if (predictedDRC != QualcommEvDoDRCRate.DRC_Off)
			{
				BASPSinr_dB_x100 = (int)Math.Round(Math.Log10(BASPSinr_raw / (double)512) * 10 * 100);
			}
		}


		public IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPSinr()
		{
		}
	}
}
