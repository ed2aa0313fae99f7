using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAccessServiceClass_TDD_LCR_r4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAccessServiceClass_TDD_LCR_r4 ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{


			//availableSYNC-UlCodesIndics  optional
			if (ie.OptionalavailableSYNC_UlCodesIndics != null)
			{
			//BIT_STRING (SIZE (1))
			formatData.AddField("availableSYNC-UlCodesIndics-sulCodeIndex7",ie.OptionalavailableSYNC_UlCodesIndics.availableSYNC_UlCodesIndics_sulCodeIndex7);


			//BIT_STRING (SIZE (1))
			formatData.AddField("availableSYNC-UlCodesIndics-sulCodeIndex6",ie.OptionalavailableSYNC_UlCodesIndics.availableSYNC_UlCodesIndics_sulCodeIndex6);


			//BIT_STRING (SIZE (1))
			formatData.AddField("availableSYNC-UlCodesIndics-sulCodeIndex5",ie.OptionalavailableSYNC_UlCodesIndics.availableSYNC_UlCodesIndics_sulCodeIndex5);


			//BIT_STRING (SIZE (1))
			formatData.AddField("availableSYNC-UlCodesIndics-sulCodeIndex4",ie.OptionalavailableSYNC_UlCodesIndics.availableSYNC_UlCodesIndics_sulCodeIndex4);


			//BIT_STRING (SIZE (1))
			formatData.AddField("availableSYNC-UlCodesIndics-sulCodeIndex3",ie.OptionalavailableSYNC_UlCodesIndics.availableSYNC_UlCodesIndics_sulCodeIndex3);


			//BIT_STRING (SIZE (1))
			formatData.AddField("availableSYNC-UlCodesIndics-sulCodeIndex2",ie.OptionalavailableSYNC_UlCodesIndics.availableSYNC_UlCodesIndics_sulCodeIndex2);


			//BIT_STRING (SIZE (1))
			formatData.AddField("availableSYNC-UlCodesIndics-sulCodeIndex1",ie.OptionalavailableSYNC_UlCodesIndics.availableSYNC_UlCodesIndics_sulCodeIndex1);


			//BIT_STRING (SIZE (1))
			formatData.AddField("availableSYNC-UlCodesIndics-sulCodeIndex0",ie.OptionalavailableSYNC_UlCodesIndics.availableSYNC_UlCodesIndics_sulCodeIndex0);
			}


			//CHOICE
			string subchannelSize = string.Empty;
			if (ie._choice_2 == 0)
			{
				subchannelSize = "size1";
			}
			else if (ie._choice_2 == 1)
			{
				subchannelSize = "size2";
			}
			else if (ie._choice_2 == 2)
			{
				subchannelSize = "size4";
			}
			else if (ie._choice_2 == 3)
			{
				subchannelSize = "size8";
			}
			else
			{
				subchannelSize = "ERROR Unknown choice";
			}
			formatData.AddField("subchannelSize", subchannelSize);
			if (ie.Optionalsize2 != null)
			{

			//ENUMERATED
			if (ie.Optionalsize2.Optionalsubchannels != null)
			{
			string subchannels = string.Empty;
			if (ie.Optionalsize2.Optionalsubchannels.subchannels == 0)
			{
				subchannels = "subch0";
			}
			else if (ie.Optionalsize2.Optionalsubchannels.subchannels == 1)
			{
				subchannels = "subch1";
			}
			else
			{
				subchannels = "ERROR Unknown enum";
			}
			formatData.AddField("subchannels",subchannels);
			}
			}
			if (ie.Optionalsize4 != null)
			{

			//AvailableSubchannels  optional
			if (ie.Optionalsize4.Optionalsubchannels_1 != null)
			{
			//BIT_STRING (SIZE (1))
			formatData.AddField("subchannels-subCh3",ie.Optionalsize4.Optionalsubchannels_1.subchannels_subCh3);


			//BIT_STRING (SIZE (1))
			formatData.AddField("subchannels-subCh2",ie.Optionalsize4.Optionalsubchannels_1.subchannels_subCh2);


			//BIT_STRING (SIZE (1))
			formatData.AddField("subchannels-subCh1",ie.Optionalsize4.Optionalsubchannels_1.subchannels_subCh1);


			//BIT_STRING (SIZE (1))
			formatData.AddField("subchannels-subCh0",ie.Optionalsize4.Optionalsubchannels_1.subchannels_subCh0);
			}
			}
			if (ie.Optionalsize8 != null)
			{

			//AvailableSubchannels  optional
			if (ie.Optionalsize8.Optionalsubchannels_2 != null)
			{
			//BIT_STRING (SIZE (1))
			formatData.AddField("subchannels-subCh7",ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh7);


			//BIT_STRING (SIZE (1))
			formatData.AddField("subchannels-subCh6",ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh6);


			//BIT_STRING (SIZE (1))
			formatData.AddField("subchannels-subCh5",ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh5);


			//BIT_STRING (SIZE (1))
			formatData.AddField("subchannels-subCh4",ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh4);


			//BIT_STRING (SIZE (1))
			formatData.AddField("subchannels-subCh3",ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh3);


			//BIT_STRING (SIZE (1))
			formatData.AddField("subchannels-subCh2",ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh2);


			//BIT_STRING (SIZE (1))
			formatData.AddField("subchannels-subCh1",ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh1);


			//BIT_STRING (SIZE (1))
			formatData.AddField("subchannels-subCh0",ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh0);
			}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAccessServiceClass_TDD_LCR_r4 ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAccessServiceClass_TDD_LCR_r4 ie)
		{
			return "AccessServiceClass_TDD_LCR_r4";
		}
	} // class
} // namespace
