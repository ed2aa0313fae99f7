using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// This IE represents the E-UTRA carrier frequency.
	/// Reference: 3GPP TS 36.108, clause 8.3.3.2.
	/// - ARFCN-ValueEUTRA has value from 0 to 65535.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeARFCN_ValueEUTRA
	{
		// << Type internal members
	
		private ushort m_ARFCN_ValueEUTRA;
	
		// >> Type internal members
		
		// << Getter / Setter methods
		
		public ushort ARFCN_ValueEUTRA
		{
			get { return m_ARFCN_ValueEUTRA;}
			internal set { m_ARFCN_ValueEUTRA = value;}
	
		}
	
		// >> Getter / Setter methods
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
	
		// << TypeReferenceSpecification: L3Nas/IeARFCN-ValueEUTRA.xml
    m_ARFCN_ValueEUTRA = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		// >> TypeReferenceSpecification: L3Nas/IeARFCN-ValueEUTRA.xml

		}
	}
}
