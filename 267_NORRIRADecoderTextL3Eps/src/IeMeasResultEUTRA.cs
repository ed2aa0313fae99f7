using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasResultEUTRA
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultEUTRA ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(DataModel.IeNames.physCellId, IePhysCellId.GetValueText(ie.physCellId));
			IePhysCellId.FormatIE(ie.physCellId, formatData, context);
			formatData.EndIE();

			if (ie.Optionalcgi_Info != null)
			{
				formatData.BeginIE(DataModel.IeNames.pribenia_Info, IeCellGlobalIdEUTRA.GetValueText(ie.Optionalcgi_Info.cellGlobalId));
				IeCellGlobalIdEUTRA.FormatIE(ie.Optionalcgi_Info.cellGlobalId, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(DataModel.IeNames.trackingAreaCode, IeTrackingAreaCode.GetValueText(ie.Optionalcgi_Info.trackingAreaCode));
				IeTrackingAreaCode.FormatIE(ie.Optionalcgi_Info.trackingAreaCode, formatData, context);
				formatData.EndIE();

				if (ie.Optionalcgi_Info.Optionalplmn_IdentityList != null)
				{
					formatData.BeginIE(DataModel.IeNames.plmn_IdentityList, IePLMN_IdentityList2.GetValueText(ie.Optionalcgi_Info.Optionalplmn_IdentityList));
					IePLMN_IdentityList2.FormatIE(ie.Optionalcgi_Info.Optionalplmn_IdentityList, formatData, context);
					formatData.EndIE();
				}
			}

			if (ie.OptionalrsrpResult != null)
			{
				formatData.BeginIE(DataModel.IeNames.rsrpResult, IeRSRP_Range.GetValueText(ie.OptionalrsrpResult));
				IeRSRP_Range.FormatIE(ie.OptionalrsrpResult, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalrsrqResult != null)
			{
				formatData.BeginIE(DataModel.IeNames.rsrqResult, IeRSRQ_Range.GetValueText(ie.OptionalrsrqResult));
				IeRSRQ_Range.FormatIE(ie.OptionalrsrqResult, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalExtension != null)
			{
				if (ie.OptionalExtension.OptionalVersionBlock46 != null && ie.OptionalExtension.OptionalVersionBlock46.OptionaladditionalSI_Info_r9 != null)
				{
					formatData.BeginIE(DataModel.IeNames.additionalSI_Info_r9, IeAdditionalSI_Info_r9.GetValueText(ie.OptionalExtension.OptionalVersionBlock46.OptionaladditionalSI_Info_r9));
					IeAdditionalSI_Info_r9.FormatIE(ie.OptionalExtension.OptionalVersionBlock46.OptionaladditionalSI_Info_r9, formatData, context);
					formatData.EndIE();
				}

				IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultEUTRA ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultEUTRA ie)
		{
			return DataModel.IeNames.MeasResultEUTRA;
		}
	} //end of class IeMeasResultEUTRA
} //end of namespace NORRIRA.Decoder.Text.L3Eps
