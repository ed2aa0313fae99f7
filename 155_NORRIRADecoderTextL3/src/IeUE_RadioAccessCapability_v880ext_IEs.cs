using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapability_v880ext_IEs
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v880ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			// optional
			
			if(ie.OptionalsupportForPriorityReselectionInUTRAN != null)
			{
				formatData.BeginIE("supportForPriorityReselectionInUTRAN: true", IeDummyIE.GetValueText(ie.OptionalsupportForPriorityReselectionInUTRAN));
				
				IeDummyIE.FormatIE (ie.OptionalsupportForPriorityReselectionInUTRAN, formatData, context);
				
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v880ext_IEs ie)
		{
			string text = string.Empty;
			return text;
			
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v880ext_IEs ie)
		{
			return "UE_RadioAccessCapability_v880ext_IEs";
		}
		
#endregion Methods - Public
	}
}
