using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeScell_PccpchRscp
	{
		private NORRIRA.Decoder.Messages.Norvelio.IeRscpValue m_rscp;
		public NORRIRA.Decoder.Messages.Norvelio.IeRscpValue Rscp
		{
			get
			{
				return m_rscp;
			}
			internal set
			{
				m_rscp = value;
			}
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			NORRIRA.Decoder.Messages.Norvelio.IeRscpValue rscp;
			rscp = new NORRIRA.Decoder.Messages.Norvelio.IeRscpValue();
			rscp.Decode(frame, cursor, context);
			this.Rscp = rscp;
		}
	}
}
