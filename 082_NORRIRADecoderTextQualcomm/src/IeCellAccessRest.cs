namespace NORRIRA.Decoder.Text.Qualcomm
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;
	using System;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellAccessRest
	{
		public static void FormatIE(this Messages.Qualcomm.IeCellAccessRest ie, FormatData formatData, TextDecoderContext context)
		{
			string name = String.Empty;
			if (ie.UeCamp != 0)
			{
				name = "Yes";
			} else {
				name = "No";
			}
			formatData.AddField("UeCamp", name);
			Object value = String.Empty;
			if (ie.CellResForSolsa != 0)
			{
				value = "Yes";
			} else {
				value = "No";
			}
			formatData.AddField("CellResForSolsa", (Object)value);
			Object value1 = String.Empty;
			if (ie.CellReserved != 0)
			{
				value1 = "Yes";
			} else {
				value1 = "No";
			}
			formatData.AddField("CellReserved", (Object)value1);
			Object value2 = String.Empty;
			if (ie.CellBarred != 0)
			{
				value2 = "Yes";
			} else {
				value2 = "No";
			}
			formatData.AddField("CellBarred", (Object)value2);
		}
		
		public static string GetValueText(this Messages.Qualcomm.IeCellAccessRest ie)
		{
			return String.Empty;
		}
		
		public static string GetName(this Messages.Qualcomm.IeCellAccessRest ie)
		{
			return "Access Restriction Info";
		}

		#region Additional operations
		#endregion

	}
}
