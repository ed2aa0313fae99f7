using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// AdditionalSpectrumEmission
	/// Reference: 3GPP TS 36.331 v9.3.0, clause 6.3.7.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeAdditionalSpectrumEmission
	{
		// << Type internal members
	
		private byte m_AdditionalSpectrumEmission;
	
		// >> Type internal members
		
		// << Getter / Setter methods
		
		public byte AdditionalSpectrumEmission
		{
			get { return m_AdditionalSpectrumEmission;}
			internal set { m_AdditionalSpectrumEmission = value;}
	
		}
	
		// >> Getter / Setter methods
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
	
		// << TypeReferenceSpecification: L3Eps/IeAdditionalSpectrumEmission.xml
    m_AdditionalSpectrumEmission = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
		// >> TypeReferenceSpecification: L3Eps/IeAdditionalSpectrumEmission.xml
	}
	}
}
