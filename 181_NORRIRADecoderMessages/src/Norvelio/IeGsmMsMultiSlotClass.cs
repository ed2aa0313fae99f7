using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeGsmMsMultiSlotClass
	{
		private System.Byte m_multislotCapabilityClass;
		public System.Byte MultislotCapabilityClass
		{
			get
			{
				return m_multislotCapabilityClass;
			}
			internal set
			{
				m_multislotCapabilityClass = value;
			}
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.MultislotCapabilityClass = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
