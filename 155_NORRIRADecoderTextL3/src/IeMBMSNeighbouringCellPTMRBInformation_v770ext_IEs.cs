using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs
	{
		/// <summary>
		/// Formats the specified IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			// IeMBMS_NeighbouringCellSCCPCHList_v770ext
			if (ie.OptionalneighbouringCellSCCPCHList != null)
			{
				formatData.BeginIE("neighbouringCellSCCPCHList", ie.OptionalneighbouringCellSCCPCHList.GetValueText());
				ie.OptionalneighbouringCellSCCPCHList.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Gets the name to display for the specifed IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the name associated with the IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs ie)
		{
			return "MBMSNeighbouringCellPTMRBInformation_v770ext_IEs";
		}
	}
}
