using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_InternalMeasurementSysInfo
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasurementSysInfo ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalue_InternalMeasurementID != null) {
				formatData.BeginIE("ue-InternalMeasurementID", IeMeasurementIdentity.GetValueText(ie.Optionalue_InternalMeasurementID));
				IeMeasurementIdentity.FormatIE (ie.Optionalue_InternalMeasurementID, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("ue-InternalMeasQuantity", IeUE_InternalMeasQuantity.GetValueText(ie.ue_InternalMeasQuantity));
			
			IeUE_InternalMeasQuantity.FormatIE (ie.ue_InternalMeasQuantity, formatData, context);
			
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasurementSysInfo ie)
		{
			string text = string.Empty;
			return text;
			
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasurementSysInfo ie)
		{
			return "UE_InternalMeasurementSysInfo";
		}
		
#endregion Methods - Public
	}
}
