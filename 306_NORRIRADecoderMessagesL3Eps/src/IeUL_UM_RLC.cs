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
	public class IeUL_UM_RLC
	{ 
		private SN_FieldLength m_sn_FieldLength;
		public SN_FieldLength sn_FieldLength { get { {return m_sn_FieldLength;} } internal set { m_sn_FieldLength = value; } }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			 int temp_sn_FieldLength = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			 sn_FieldLength = (SN_FieldLength)temp_sn_FieldLength;
		}
	}
}
