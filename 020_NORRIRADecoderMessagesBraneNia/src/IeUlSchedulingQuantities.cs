using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// The current value of the quantities that the UE uses in formulae for selecting Transport Format Combinations and calculating E-TFCI limits.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUlSchedulingQuantities
	{
		private byte m_length;
		private byte m_happyBit;
		private byte m_teBs;
		private byte m_E_TfciForOneRlcPduMore;
		private byte m_sgToTransmitOnePduMore;
		private byte m_enoughPowerToTransmitAtHigherRate;
	
		/// <summary>
		/// Length is fixed to 5 for this signal
		/// </summary>
		public byte Length
		{
			get
			{
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;		
			}
		}

		/// <summary>
		/// Happinest as defined in 25.321 Section 11.10.1.2
		/// </summary>
		public byte HappyBit
		{
			get
			{
				return this.m_happyBit;
			}
			internal set
			{
				this.m_happyBit = value;
			}
		}

		/// <summary>
		/// Number of MAC-d payload data octets (bytes) that can be transmitted in the TTI, according 25.321 Section 11.8.1.1
		/// </summary>
		public byte TEBS
		{
			get
			{
				return this.m_teBs;
			}
			internal set
			{
				this.m_teBs = value;
			}
		}

		/// <summary>
		/// E-TFCI Level for Transmit 1 MAC-d PDU more (25.309 Table 7.6). It is a hex code that is converted to integer 0-127. Invalid values when the E-TFCI table in use during measurement lacks entry for the indicated ETFCI
		/// </summary>
		public byte E_TfciForOneRlcPduMore
		{
			get
			{
				return this.m_E_TfciForOneRlcPduMore;
			}
			internal set
			{
				this.m_E_TfciForOneRlcPduMore = value;
			}
		}

		/// <summary>
		/// Scheduling Grant (SG) for Transmit 1 MAC-d PDU more (25.309 Table 7.6). It is a hex code that is converted to integer 0-38. Invalid values when the E-TFCI table in use during measurement lacks entry for the indicated ETFCI
		/// </summary>
		public byte SgToTransmitOnePduMore
		{
			get
			{
				return this.m_sgToTransmitOnePduMore;
			}
			internal set
			{
				this.m_sgToTransmitOnePduMore = value;
			}
		}

		/// <summary>
		/// Indicates whether there is enough power to transmit at a higher data rate.
		/// </summary>
		public byte EnoughPowerToTransmitAtHigherRate
		{
			get
			{
				return this.m_enoughPowerToTransmitAtHigherRate;
			}
			internal set
			{
				this.m_enoughPowerToTransmitAtHigherRate = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){

	        this.Length = frame.Data.ToByteBigEndian(cursor);
	        this.HappyBit = frame.Data.ToByteBigEndian(cursor);

	        this.TEBS = frame.Data.ToByteBigEndian(cursor);
	        if (this.TEBS > 31)
	        {
                context.AddRangeFaultWarning("TEBS", this.TEBS, "0..30", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

	        this.E_TfciForOneRlcPduMore = frame.Data.ToByteBigEndian(cursor);
	        if (this.E_TfciForOneRlcPduMore > 127)
	        {
                context.AddRangeFaultWarning("E_TfciForOneRlcPduMore", this.E_TfciForOneRlcPduMore, "0..127", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

	        this.SgToTransmitOnePduMore = frame.Data.ToByteBigEndian(cursor);
	        if (this.SgToTransmitOnePduMore > 38)
	        {
                context.AddRangeFaultWarning("SgToTransmitOnePduMore", this.SgToTransmitOnePduMore, "0..38", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

	        this.EnoughPowerToTransmitAtHigherRate = frame.Data.ToByteBigEndian(cursor);
		}
	}
}
