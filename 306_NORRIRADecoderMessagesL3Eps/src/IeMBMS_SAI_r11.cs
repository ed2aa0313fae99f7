using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
 
namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMBMS_SAI_r11
	{ 

		private ushort m_MBMS_SAI_r11;
		public ushort MBMS_SAI_r11 { get { {return m_MBMS_SAI_r11;} } internal set { m_MBMS_SAI_r11 = value; } }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			MBMS_SAI_r11 = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
