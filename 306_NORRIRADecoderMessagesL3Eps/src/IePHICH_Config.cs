using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// PHICH-config
	/// Reference: 3GPP TS 36.331 v8.3.0, clause 6.3.2.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IePHICH_Config
	{
		// << Type internal members
	
		private byte m_phich_Duration;
		private byte m_phich_Resource;
	
		// >> Type internal members
		
		// << Getter / Setter methods
		
		public byte phich_Duration
		{
			get { return m_phich_Duration;}
			internal set { m_phich_Duration = value;}
	
		}
	
		public byte phich_Resource
		{
			get { return m_phich_Resource;}
			internal set { m_phich_Resource = value;}
	
		}
	
		// >> Getter / Setter methods
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
	
		// << TypeReferenceSpecification: L3Nas/IePHICH-Config.xml
    m_phich_Duration = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    m_phich_Resource = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		// >> TypeReferenceSpecification: L3Nas/IePHICH-Config.xml

		}
	}
}
