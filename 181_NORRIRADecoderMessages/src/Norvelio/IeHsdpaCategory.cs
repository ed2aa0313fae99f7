using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeHsdpaCategory
	{
		private System.Byte m_hsDschCategory;
		public System.Byte HsDschCategory
		{
			get
			{
				return m_hsDschCategory;
			}
			internal set
			{
				m_hsDschCategory = value;
			}
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.HsDschCategory = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
