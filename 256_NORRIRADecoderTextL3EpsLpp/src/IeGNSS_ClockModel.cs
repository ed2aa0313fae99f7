using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	using Messages=NORRIRA.Decoder.Messages.L3EpsLpp;
	///<summary>This class contains Formatting, GetValueText and GetName methods for
	///Messages.L3EpsLpp.IeGNSS_ClockModel</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGNSS_ClockModel
   {

		///<summary>This method formats the Text.L3EpsLpp.IeGNSS_ClockModel
		///reference object given as input. The formatted output strings are
		///appended to the FormatData given as input.</summary>
		///<param name="formatData">The output filter object, containing the
		///formatted output.</param>
		///<param name="context">The context object for this decoding session</param>
		///<param name="ie">The reference object to be formatted</param>
		public static void FormatIE(this Messages.IeGNSS_ClockModel ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			if(ie.OptionalNormalScope!=null)
			{
				var txtStandard=string.Empty;
				if(ie.OptionalNormalScope._choice_2==0)
					txtStandard="standardClockModelList";
				else if(ie.OptionalNormalScope._choice_2==1)
					txtStandard="nav_ClockModel";
				else if(ie.OptionalNormalScope._choice_2==2)
					txtStandard="cnav_ClockModel";
				else if(ie.OptionalNormalScope._choice_2==3)
					txtStandard="glonass_ClockModel";
				else if(ie.OptionalNormalScope._choice_2==4)
					txtStandard="sbas_ClockModel";
				else
					txtStandard="TODO:Asn1Unhandled";
				formatData.AddField("Standard", (txtStandard), new Object[]{});

				if(ie.OptionalNormalScope.OptionalstandardClockModelList!=null)
				{
					formatData.BeginIE("standardClockModelList", IeStandardClockModelList.GetValueText(ie.OptionalNormalScope.OptionalstandardClockModelList));
					IeStandardClockModelList.FormatIE(ie.OptionalNormalScope.OptionalstandardClockModelList,formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalNormalScope.Optionalnav_ClockModel!=null)
				{
					formatData.BeginIE("nav_ClockModel", IeNAV_ClockModel.GetValueText(ie.OptionalNormalScope.Optionalnav_ClockModel));
					IeNAV_ClockModel.FormatIE(ie.OptionalNormalScope.Optionalnav_ClockModel,formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalNormalScope.Optionalcnav_ClockModel!=null)
				{
					formatData.BeginIE("cnav_ClockModel", IeCNAV_ClockModel.GetValueText(ie.OptionalNormalScope.Optionalcnav_ClockModel));
					IeCNAV_ClockModel.FormatIE(ie.OptionalNormalScope.Optionalcnav_ClockModel,formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalNormalScope.Optionalglonass_ClockModel!=null)
				{
					formatData.BeginIE("glonass_ClockModel", IeGLONASS_ClockModel.GetValueText(ie.OptionalNormalScope.Optionalglonass_ClockModel));
					IeGLONASS_ClockModel.FormatIE(ie.OptionalNormalScope.Optionalglonass_ClockModel,formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalNormalScope.Optionalsbas_ClockModel!=null)
				{
					formatData.BeginIE("sbas_ClockModel", IeSBAS_ClockModel.GetValueText(ie.OptionalNormalScope.Optionalsbas_ClockModel));
					IeSBAS_ClockModel.FormatIE(ie.OptionalNormalScope.Optionalsbas_ClockModel,formatData, context);
					formatData.EndIE();
				}
			}
			if(ie.OptionalExtendedScope!=null)
			{
				formatData.AddField("Extension Added", "TODO:Asn1Unhandled", new Object[]{});
				formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalExtendedScope.NumberOfExtendedBytes), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalExtendedScope.NumberOfExtendedBytes));
				IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes,formatData, context);
				formatData.EndIE();
			}
		}

		///<summary>This method returns the value text of the
		///Text.L3EpsLpp.IeGNSS_ClockModel reference object given as input.</summary>
		///<param name="ie">The reference object, whose value text is returned.</param>
		///<returns>The formatted value text string.</returns>
		public static string GetValueText(this Messages.IeGNSS_ClockModel ie)
		{
			return string.Empty;
		}

		///<summary>This method returns the name of the
		///Messages.L3EpsLpp.IeGNSS_ClockModel reference object given as input.</summary>
		///<param name="ie">The Text.L3EpsLpp.IeGNSS_ClockModel reference object</param>
		///<returns>The name of the reference object</returns>
		public static string GetName(this Messages.IeGNSS_ClockModel ie)
		{
			return "GNSS_ClockModel";
		} 
	}
}
