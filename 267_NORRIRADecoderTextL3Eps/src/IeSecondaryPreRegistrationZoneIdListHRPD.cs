using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeSecondaryPreRegistrationZoneIdListHRPD
    {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSecondaryPreRegistrationZoneIdListHRPD ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("IeSecondaryPreRegistrationZoneIdListHRPD", string.Empty);
				var itemIndex_1 = string.Empty;
				foreach( var item in ie._sequence_1)
				{
					itemIndex_1 = string.Format("{0}", item.PreRegistrationZoneIdHRPD);
					formatData.BeginArrayItem(itemIndex_1);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSecondaryPreRegistrationZoneIdListHRPD ie)
		{
			string valueText = string.Empty;
			return valueText;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSecondaryPreRegistrationZoneIdListHRPD ie)
		{
			return "IeSecondaryPreRegistrationZoneIdListHRPD";
		}
	}
}
