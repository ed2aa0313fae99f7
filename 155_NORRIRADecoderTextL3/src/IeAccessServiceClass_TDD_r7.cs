using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAccessServiceClass_TDD_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAccessServiceClass_TDD_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalchannelisationCodeIndices != null)
			{
				formatData.AddField("channelisationCodeIndices-chCodeIndex15", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex15);
				formatData.AddField("channelisationCodeIndices-chCodeIndex14", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex14);
				formatData.AddField("channelisationCodeIndices-chCodeIndex13", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex13);
				formatData.AddField("channelisationCodeIndices-chCodeIndex12", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex12);
				formatData.AddField("channelisationCodeIndices-chCodeIndex11", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex11);
				formatData.AddField("channelisationCodeIndices-chCodeIndex10", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex10);
				formatData.AddField("channelisationCodeIndices-chCodeIndex9", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex9);
				formatData.AddField("channelisationCodeIndices-chCodeIndex8", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex8);
				formatData.AddField("channelisationCodeIndices-chCodeIndex7", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex7);
				formatData.AddField("channelisationCodeIndices-chCodeIndex6", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex6);
				formatData.AddField("channelisationCodeIndices-chCodeIndex5", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex5);
				formatData.AddField("channelisationCodeIndices-chCodeIndex4", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex4);
				formatData.AddField("channelisationCodeIndices-chCodeIndex3", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex3);
				formatData.AddField("channelisationCodeIndices-chCodeIndex2", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex2);
				formatData.AddField("channelisationCodeIndices-chCodeIndex1", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex1);
				formatData.AddField("channelisationCodeIndices-chCodeIndex0", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex0);
			}
			string text = string.Empty;
			if (ie._choice_2 == 0)
			{
				text = "size1";
			}
			else if (ie._choice_2 == 1)
			{
				text = "size2";
			}
			else if (ie._choice_2 == 2)
			{
				text = "size4";
			}
			else if (ie._choice_2 == 3)
			{
				text = "size8";
			}
			else if (ie._choice_2 == 4)
			{
				text = "size16";
			}
			else
			{
				text = "ERROR Unknown choice";
			}
			formatData.AddField("subchannelSize", text);
			if (ie.Optionalsize2 != null && ie.Optionalsize2.Optionalsubchannels != null)
			{
				string text2 = string.Empty;
				if (ie.Optionalsize2.Optionalsubchannels.subchannels == 0)
				{
					text2 = "subch0";
				}
				else if (ie.Optionalsize2.Optionalsubchannels.subchannels == 1)
				{
					text2 = "subch1";
				}
				else
				{
					text2 = "ERROR Unknown enum";
				}
				formatData.AddField("subchannels", text2);
			}
			if (ie.Optionalsize4 != null && ie.Optionalsize4.Optionalsubchannels_1 != null)
			{
				formatData.AddField("subchannels-subCh3", ie.Optionalsize4.Optionalsubchannels_1.subchannels_subCh3);
				formatData.AddField("subchannels-subCh2", ie.Optionalsize4.Optionalsubchannels_1.subchannels_subCh2);
				formatData.AddField("subchannels-subCh1", ie.Optionalsize4.Optionalsubchannels_1.subchannels_subCh1);
				formatData.AddField("subchannels-subCh0", ie.Optionalsize4.Optionalsubchannels_1.subchannels_subCh0);
			}
			if (ie.Optionalsize8 != null && ie.Optionalsize8.Optionalsubchannels_2 != null)
			{
				formatData.AddField("subchannels-subCh7", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh7);
				formatData.AddField("subchannels-subCh6", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh6);
				formatData.AddField("subchannels-subCh5", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh5);
				formatData.AddField("subchannels-subCh4", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh4);
				formatData.AddField("subchannels-subCh3", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh3);
				formatData.AddField("subchannels-subCh2", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh2);
				formatData.AddField("subchannels-subCh1", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh1);
				formatData.AddField("subchannels-subCh0", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh0);
			}
			if (ie.Optionalsize16 != null && ie.Optionalsize16.Optionalsubchannels_3 != null)
			{
				formatData.AddField("subchannels-subCh15", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh15);
				formatData.AddField("subchannels-subCh14", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh14);
				formatData.AddField("subchannels-subCh13", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh13);
				formatData.AddField("subchannels-subCh12", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh12);
				formatData.AddField("subchannels-subCh11", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh11);
				formatData.AddField("subchannels-subCh10", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh10);
				formatData.AddField("subchannels-subCh9", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh9);
				formatData.AddField("subchannels-subCh8", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh8);
				formatData.AddField("subchannels-subCh7", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh7);
				formatData.AddField("subchannels-subCh6", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh6);
				formatData.AddField("subchannels-subCh5", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh5);
				formatData.AddField("subchannels-subCh4", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh4);
				formatData.AddField("subchannels-subCh3", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh3);
				formatData.AddField("subchannels-subCh2", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh2);
				formatData.AddField("subchannels-subCh1", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh1);
				formatData.AddField("subchannels-subCh0", ie.Optionalsize16.Optionalsubchannels_3.subchannels_subCh0);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAccessServiceClass_TDD_r7 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAccessServiceClass_TDD_r7 ie)
		{
			return "AccessServiceClass_TDD_r7";
		}
	}
}
