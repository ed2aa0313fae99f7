using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterRATHandoverInfo_v690ext1_IEs
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v690ext1_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			// optional
			
			if(ie.Optionalue_RadioAccessCapability_v650ext != null)
			{
				formatData.BeginIE("ue-RadioAccessCapability-v650ext", IeUE_RadioAccessCapability_v650ext.GetValueText(ie.Optionalue_RadioAccessCapability_v650ext));
				
				IeUE_RadioAccessCapability_v650ext.FormatIE (ie.Optionalue_RadioAccessCapability_v650ext, formatData, context);
				
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v690ext1_IEs ie)
		{
			string text = string.Empty;
			return text;
			
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v690ext1_IEs ie)
		{
			return "InterRATHandoverInfo_v690ext1_IEs";
		}
		
#endregion Methods - Public
	}
}
