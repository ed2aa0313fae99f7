using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using Tm = NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRachPreambleUlInfo
	{
		public static void FormatIE(this Tm.IeRachPreambleUlInfo ie, FormatData formatData, TextDecoderContext context)
		{
            string rachCause = string.Empty;
            rachCause = string.Format("{0}", Tables.RachCauseTable.Lookup(ie.RachCause));
            formatData.AddField("document/section/content/main/field/rachCause", rachCause);

            string prmblGroup = String.Empty;
            prmblGroup = string.Format("{0}",Tables.PreambleGroupTable.Lookup(ie.PreambleGroup));
            formatData.AddField("document/section/content/main/field/prmblGroup", prmblGroup);
     
            formatData.AddField("document/section/content/main/field/prmblId", ie.PreambleId);
		}

		public static string GetValueText( this Tm.IeRachPreambleUlInfo ie )
		{
			return string.Empty;
		}

		public static string GetName( this Tm.IeRachPreambleUlInfo ie )
		{
			return "Rach Preamble Ul Info";
		}
	}
}
