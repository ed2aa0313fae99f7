using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_NeighbouringCellSCCPCHList_v770ext
	{
		/// <summary>
		/// Outputs the fields and values of IeMBMS_NeighbouringCellSCCPCHList_v770ext to the specified field collection.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_NeighbouringCellSCCPCHList_v770ext ie, FormatData formatData, TextDecoderContext context)
		{
			string val = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("MBMS-NeighbouringCellSCCPCHList-v770ext", string.Empty);
				foreach (var _fif_e in ie._sequence_1)
				{
					formatData.BeginArrayItem(val);
					_fif_e.FormatIE(formatData:formatData, context:context);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_NeighbouringCellSCCPCHList_v770ext ie)
		{
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_NeighbouringCellSCCPCHList_v770ext ie)
		{
			return "MBMS_NeighbouringCellSCCPCHList_v770ext";
		}
	}
}
