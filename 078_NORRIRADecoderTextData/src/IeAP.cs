using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeAP
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeAP ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// Temp variable to hold the formatted string
			string value = string.Empty;

			if (ie.AP == 49187)
			{
				value = gnga8s.qfuvok("r𐎍𐎐𐎘𐎍𐎋𐎎𐎑), PPP Authentication Protocol identifier", 4085);
			}
			else if (ie.AP == 49699)
			{
				value = gnga8s.qfuvok("𐎟𐎊𐎕\u031d𐎕\u031d𐎈𐎖𐎈", 28089);
			}

			formatData.AddField(gnga8s.qfuvok("r𐎍𐎐𐎘𐎍𐎋𐎎𐎑), PPP Authentication Protocol identifier", 32185), value);

			if (ie.OptionalCHAP != null)
			{
				formatData.AddField(gnga8s.qfuvok("l𐎍𐎇𐎕𐎎𐎅𐎊𐎂𐎞", 46774), string.Format(gnga8s.qfuvok("𐎒𐎜𐎕𐎕𐎙^0X{0:X2}), 𐎙𐎑𐎜𐎒𐎙𐎛𐎓𐎌 : []", 54060), ie.OptionalCHAP.Algorithm, NORRIRA.Decoder.Text.Data.Tables.PCM_PPP_LCP_AP_ALGTable.Lookup(ie.OptionalCHAP.Algorithm)));
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeAP ie)
		{
			// Value Format
			string value = string.Empty;
			value = string.Format(gnga8s.qfuvok("αϺηϪΨγξίι", 970), ie.@Length);
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeAP ie)
		{
			return gnga8s.qfuvok("r𐎍𐎐𐎘𐎍𐎋𐎎𐎑), PPP Authentication Protocol identifier", 32185);
		}
	}
}
