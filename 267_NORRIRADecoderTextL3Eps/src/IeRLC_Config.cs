using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3Eps
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRLC_Config
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRLC_Config ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalNormalScope != null)
			{
				string _16489_ = string.Empty;
				if (ie.OptionalNormalScope._choice_2 == 0)
				{
					_16489_ = "Optionalam";
				}
				else
				{
					if (ie.OptionalNormalScope._choice_2 == 1)
					{
						_16489_ = @"Optionalum_Uni_Directional-DLdl_UM_RLC";
					}
					else
					{
						if (ie.OptionalNormalScope._choice_2 == 2)
						{
							_16489_ = @"Optionalum_Uni_Directional-ULul_UM_RLC";
						}
						else
						{
							if (ie.OptionalNormalScope._choice_2 == 3)
							{
								_16489_ = "Optionalum_Bi_Directional";
							}
							else
							{
								_16489_ = "Unknown";
							}
						}

					}

				}

				formatData.AddField("Discriminant_RLC_Config_S", _16489_);
				if (ie.OptionalNormalScope.Optionalam != null)
				{
					formatData.BeginIE("AMul_RLC", IeUL_AM_RLC.GetValueText(ie.OptionalNormalScope.Optionalam.ul_AM_RLC));
					IeUL_AM_RLC.FormatIE(ie.OptionalNormalScope.Optionalam.ul_AM_RLC, formatData, context);
					formatData.EndIE();
					formatData.BeginIE("AMdl_RLC", IeDL_AM_RLC.GetValueText(ie.OptionalNormalScope.Optionalam.dl_AM_RLC));
					IeDL_AM_RLC.FormatIE(ie.OptionalNormalScope.Optionalam.dl_AM_RLC, formatData, context);
					formatData.EndIE();
				}

				if (ie.OptionalNormalScope.Optionalum_Bi_Directional != null)
				{
					formatData.BeginIE("UM_RLC", IeUL_UM_RLC.GetValueText(ie.OptionalNormalScope.Optionalum_Bi_Directional.ul_UM_RLC));
					IeUL_UM_RLC.FormatIE(ie.OptionalNormalScope.Optionalum_Bi_Directional.ul_UM_RLC, formatData, context);
					formatData.EndIE();
					formatData.BeginIE("UM_RLC", IeDL_UM_RLC.GetValueText(ie.OptionalNormalScope.Optionalum_Bi_Directional.dl_UM_RLC));
					IeDL_UM_RLC.FormatIE(ie.OptionalNormalScope.Optionalum_Bi_Directional.dl_UM_RLC, formatData, context);
					formatData.EndIE();
				}

				if (ie.OptionalNormalScope.Optionalum_Uni_Directional_ULul_UM_RLC != null)
				{
					formatData.BeginIE("UM_RLC", IeUL_UM_RLC.GetValueText(ie.OptionalNormalScope.Optionalum_Uni_Directional_ULul_UM_RLC));
					IeUL_UM_RLC.FormatIE(ie.OptionalNormalScope.Optionalum_Uni_Directional_ULul_UM_RLC, formatData, context);
					formatData.EndIE();
				}

				if (ie.OptionalNormalScope.Optionalum_Uni_Directional_DLdl_UM_RLC != null)
				{
					formatData.BeginIE("UM_RLC", IeDL_UM_RLC.GetValueText(ie.OptionalNormalScope.Optionalum_Uni_Directional_DLdl_UM_RLC));
					IeDL_UM_RLC.FormatIE(ie.OptionalNormalScope.Optionalum_Uni_Directional_DLdl_UM_RLC, formatData, context);
					formatData.EndIE();
				}
			}

			if (ie.OptionalExtendedScope != null)
			{
				formatData.AddField("Discriminant_RLC_Config_Ext_S", "Unknown");
				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalExtendedScope.NumberOfExtendedBytes), NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalExtendedScope.NumberOfExtendedBytes));
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRLC_Config ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRLC_Config ie)
		{
			return "RLC-Config";
		}

	}

}
