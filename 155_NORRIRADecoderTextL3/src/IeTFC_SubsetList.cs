using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Formatter class for message IeTFC_SubsetList
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTFC_SubsetList {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTFC_SubsetList ie, FormatData formatData, TextDecoderContext context)
		{
			string itemNumber = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("TFC-SubsetList",	string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeTFC_SubsetList._sequence_1Element arrayItem in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemNumber);
					string _choice_2;
					if( arrayItem._choice_2 == NORRIRA.Decoder.Messages.L3.IeTFC_SubsetList._sequence_1Element.modeSpecificInfo_enum.fdd )
					{
						_choice_2 = "fdd" ;
					}
					else if( arrayItem._choice_2 == NORRIRA.Decoder.Messages.L3.IeTFC_SubsetList._sequence_1Element.modeSpecificInfo_enum.tdd )
					{
						_choice_2 = "tdd" ;
					}
					else
					{
						_choice_2 = "ERROR Unknown choice" ;
					}

					formatData.AddField("modeSpecificInfo", _choice_2);
					if (arrayItem.Optionaltdd != null && arrayItem.Optionaltdd.Optionaltfcs_ID != null)
					{
						formatData.BeginIE("tfcs-ID", NORRIRA.Decoder.Text.L3.IeTFCS_Identity.GetValueText(arrayItem.Optionaltdd.Optionaltfcs_ID));
						NORRIRA.Decoder.Text.L3.IeTFCS_Identity.FormatIE(arrayItem.Optionaltdd.Optionaltfcs_ID, formatData, context);
						formatData.EndIE();
					}
					formatData.BeginIE("tfc-Subset", NORRIRA.Decoder.Text.L3.IeTFC_Subset.GetValueText(arrayItem.tfc_Subset));
					NORRIRA.Decoder.Text.L3.IeTFC_Subset.FormatIE(arrayItem.tfc_Subset, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTFC_SubsetList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTFC_SubsetList ie)
        {
            return "TFC_SubsetList";
        }



	}
}
