using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using Tm = NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePdcpInfo
	{
		public static void FormatIE(this Tm.IePdcpInfo ie, FormatData formatData, TextDecoderContext context)
		{
            string connInfo = string.Empty;
            connInfo = string.Format("{0}", ie.ConnectionInfo);            
            formatData.AddField("document/section/content/main/field/connInfo", connInfo);

            formatData.AddField("document/section/content/main/field/rbID", ie.RbId);

            string integrityProtectFlag = string.Format("{0}", ie.IntegrityProtectionFlag);
            formatData.AddField("document/section/content/main/field/integrityProtectFlag", integrityProtectFlag);

            string cipheringFlag = string.Empty;
            cipheringFlag = string.Format("{0}", ie.CipheringFlag);
            formatData.AddField("document/section/content/main/field/cipheringFlag", cipheringFlag);

            string rlcMod = string.Empty;
            rlcMod = string.Format("{0}", Tables.PdcpRlcModeTable.Lookup(ie.RlcMode));
            formatData.AddField("document/section/content/main/field/rlcMode", rlcMod);

            formatData.AddField("document/section/content/main/field/snWindowSize", ie.SnWindowSize);
		}

		public static string GetValueText( this Tm.IePdcpInfo ie )
		{
			return string.Empty;
		}

		public static string GetName( this Tm.IePdcpInfo ie )
		{
			return "Pdcp Config";
		}
	}
}
