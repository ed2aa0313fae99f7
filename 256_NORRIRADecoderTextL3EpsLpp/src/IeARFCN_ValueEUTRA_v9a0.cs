using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	/// <summary>
	/// IE ARFCN-ValueEUTRA-v9a0 (Text)
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeARFCN_ValueEUTRA_v9a0
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA_v9a0 ie, FormatData formatData, TextDecoderContext context)
		{
			#region IE Member Variable Declarations
			#endregion
		
			#region IE Container Loop Declarations
			#endregion
		
			#region IE Member Variable Instantiations
			#endregion

			#region DataFormat (11/02/2016)
			//<PRESERVE>

			//</PRESERVE>
			#endregion
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA_v9a0 ie)
		{
			string valueText = string.Empty;
			valueText = string.Format("{0}", ie.ARFCN_ValueEUTRA_v9a0);
			return valueText;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA_v9a0 ie)
		{
			return "Extended ARFCN";
		}
	}
}
