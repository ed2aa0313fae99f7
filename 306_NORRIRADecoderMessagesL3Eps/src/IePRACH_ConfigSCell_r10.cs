using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// PRACH-ConfigSCell-r10
	/// Reference: 3GPP TS 36.331, clause 6.3.7.
	/// - Defines a structured item of data used within RRC messages for representing PRACH for an SCell.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IePRACH_ConfigSCell_r10
	{
		// << Type internal members
	
		private byte m_prach_ConfigIndex_r10;
	
		// >> Type internal members
		
		// << Getter / Setter methods
		
		public byte prach_ConfigIndex_r10
		{
			get { return m_prach_ConfigIndex_r10;}
			internal set { m_prach_ConfigIndex_r10 = value;}
	
		}
	
		// >> Getter / Setter methods
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
	
		// << TypeReferenceSpecification: L3Eps/IePRACH-ConfigSCell-r10.xml
    m_prach_ConfigIndex_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		// >> TypeReferenceSpecification: L3Eps/IePRACH-ConfigSCell-r10.xml
	}
	}
}
