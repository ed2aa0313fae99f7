using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapability_v3g0ext
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v3g0ext ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("ue-PositioningCapabilityExt-v3g0", IeUE_PositioningCapabilityExt_v3g0.GetValueText(ie.ue_PositioningCapabilityExt_v3g0));
			
			IeUE_PositioningCapabilityExt_v3g0.FormatIE (ie.ue_PositioningCapabilityExt_v3g0, formatData, context);
			
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v3g0ext ie)
		{
			string text = string.Empty;
			return text;
			
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v3g0ext ie)
		{
			return "UE_RadioAccessCapability_v3g0ext";
		}
		
#endregion Methods - Public
	}
}
