using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// UplinkPowerControlCommonSCell-r10
	/// Reference: 3GPP TS 36.331, clause 6.3.2.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeUplinkPowerControlCommonSCell_r10
	{
		// << Type internal members
	
		private sbyte m_p0_NominalPUSCH_r10;
		private byte m_alpha_r10;
	
		// >> Type internal members
		
		// << Getter / Setter methods
		
		public sbyte p0_NominalPUSCH_r10
		{
			get { return m_p0_NominalPUSCH_r10;}
			internal set { m_p0_NominalPUSCH_r10 = value;}
	
		}
	
		public byte alpha_r10
		{
			get { return m_alpha_r10;}
			internal set { m_alpha_r10 = value;}
	
		}
	
		// >> Getter / Setter methods
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
	
		// << TypeReferenceSpecification: L3Eps/IeUplinkPowerControlCommonSCell-r10.xml
    m_p0_NominalPUSCH_r10 = (sbyte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 126);
    m_alpha_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		// >> TypeReferenceSpecification: L3Eps/IeUplinkPowerControlCommonSCell-r10.xml
	}
	}
}
