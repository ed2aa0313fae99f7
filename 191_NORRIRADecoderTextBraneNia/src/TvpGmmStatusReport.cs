#pragma warning disable
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
#region Message Formatter Class for  GMM Status Report
	/// <summary>
	/// Message Formatter Class 
	/// </summary>


	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message((IdentityRepository.MessageIdentity)41989)]
	[DisplayName("GMM Status Report")]
public static class TvpGmmStatusReport
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpGmmStatusReport message, FormatData formatData, TextDecoderContext context)
	{
		if(message.TryDecodeMessage())
		{
			var formatMethods = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
			if(formatMethods != null)
			{
				formatMethods.Invoke(null, new object[] { message, formatData, context });
			}
			var indexString = string.Empty;
			if(null != message.Contents)
			{
				formatData.BeginArray("Contents Array", string.Empty);
				foreach(var contentsArrayItem in message.Contents)
				{
					formatData.BeginArrayItem(indexString);
					if(null != contentsArrayItem.OptionalgmmState)
					{
						formatData.BeginIE(IeGMMState.GetName(contentsArrayItem.OptionalgmmState), IeGMMState.GetValueText(contentsArrayItem.OptionalgmmState));
						IeGMMState.FormatIE(contentsArrayItem.OptionalgmmState, formatData, context);
						formatData.EndIE();
					}
					if(null != contentsArrayItem.OptionalpmmState)
					{
						formatData.BeginIE(IePMMState.GetName(contentsArrayItem.OptionalpmmState), IePMMState.GetValueText(contentsArrayItem.OptionalpmmState));
						IePMMState.FormatIE(contentsArrayItem.OptionalpmmState, formatData, context);
						formatData.EndIE();
					}
					if(null != contentsArrayItem.OptionalgmmTimer)
					{
						formatData.BeginIE(IeGMMTimer.GetName(contentsArrayItem.OptionalgmmTimer), IeGMMTimer.GetValueText(contentsArrayItem.OptionalgmmTimer));
						IeGMMTimer.FormatIE(contentsArrayItem.OptionalgmmTimer, formatData, context);
						formatData.EndIE();
					}
					if(null != contentsArrayItem.OptionalgmmCause)
					{
						formatData.BeginIE(IeGMMCause.GetName(contentsArrayItem.OptionalgmmCause), IeGMMCause.GetValueText(contentsArrayItem.OptionalgmmCause));
						IeGMMCause.FormatIE(contentsArrayItem.OptionalgmmCause, formatData, context);
						formatData.EndIE();
					}
					if(null != contentsArrayItem.Optionaltlli)
					{
						formatData.BeginIE(IeTLLI.GetName(contentsArrayItem.Optionaltlli), IeTLLI.GetValueText(contentsArrayItem.Optionaltlli));
						IeTLLI.FormatIE(contentsArrayItem.Optionaltlli, formatData, context);
						formatData.EndIE();
					}
					if(null != contentsArrayItem.Optionalptmsi)
					{
						formatData.BeginIE(IeTVP_P_TmsiSignature2.GetName(contentsArrayItem.Optionalptmsi), IeTVP_P_TmsiSignature2.GetValueText(contentsArrayItem.Optionalptmsi));
						IeTVP_P_TmsiSignature2.FormatIE(contentsArrayItem.Optionalptmsi, formatData, context);
						formatData.EndIE();
					}
					if(null != contentsArrayItem.OptionalRAI)
					{
						formatData.BeginIE(NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetName(contentsArrayItem.OptionalRAI.plmn), NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetValueText(contentsArrayItem.OptionalRAI.plmn));
						NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(contentsArrayItem.OptionalRAI.plmn, formatData, context);
						formatData.EndIE();
						var outputString = string.Empty;
						if(65534 == contentsArrayItem.OptionalRAI.Lac)
						{
						   outputString = "Invalid LAC";
						}
						else
						{
						   outputString = string.Format("LAC Value:  {0}(0x{0:X})", contentsArrayItem.OptionalRAI.Lac, contentsArrayItem.OptionalRAI.Lac);
						}
						formatData.AddField("LAC", outputString);
						formatData.BeginIE("Routing Area Code", IeTvpRoutingAreaCode.GetValueText(contentsArrayItem.OptionalRAI.mmRac));
						IeTvpRoutingAreaCode.FormatIE(contentsArrayItem.OptionalRAI.mmRac, formatData, context);
						formatData.EndIE();
						if(null != contentsArrayItem.OptionalRAI.OptionalTAC)
						{
							formatData.AddField("TAC", (object)contentsArrayItem.OptionalRAI.OptionalTAC);
						}
					}
					if(null != contentsArrayItem.OptionalGMMTIMERS)
					{
						if(null != contentsArrayItem.OptionalGMMTIMERS.OptionalOldWrongIeDescription)
						{
							formatData.BeginIE(IeT3212DescriptionIntermediate.GetName(contentsArrayItem.OptionalGMMTIMERS.OptionalOldWrongIeDescription), IeT3212DescriptionIntermediate.GetValueText(contentsArrayItem.OptionalGMMTIMERS.OptionalOldWrongIeDescription));
							IeT3212DescriptionIntermediate.FormatIE(contentsArrayItem.OptionalGMMTIMERS.OptionalOldWrongIeDescription, formatData, context);
							formatData.EndIE();
						}
						if(null != contentsArrayItem.OptionalGMMTIMERS.OptionalCorrectIeTimers)
						{
							formatData.BeginIE(IeTvpGMMTimers.GetName(contentsArrayItem.OptionalGMMTIMERS.OptionalCorrectIeTimers), IeTvpGMMTimers.GetValueText(contentsArrayItem.OptionalGMMTIMERS.OptionalCorrectIeTimers));
							IeTvpGMMTimers.FormatIE(contentsArrayItem.OptionalGMMTIMERS.OptionalCorrectIeTimers, formatData, context);
							formatData.EndIE();
						}
					}
					if(null != contentsArrayItem.OptionalpsmState)
					{
						formatData.BeginIE(IePSMState.GetName(contentsArrayItem.OptionalpsmState), IePSMState.GetValueText(contentsArrayItem.OptionalpsmState));
						IePSMState.FormatIE(contentsArrayItem.OptionalpsmState, formatData, context);
						formatData.EndIE();
					}
					if(null != contentsArrayItem.OptionalGUTI)
					{
						formatData.AddField("updateStatus", string.Format("0x{0:X}({1})", contentsArrayItem.OptionalGUTI.updateStatus, NORRIRA.Decoder.Text.BraneNia.Tables.UpdateStatusTypeTable.Lookup(contentsArrayItem.OptionalGUTI.updateStatus)));
						if(null != contentsArrayItem.OptionalGUTI.Optionalguti)
						{
							formatData.BeginIE(IeTvpGUTI.GetName(contentsArrayItem.OptionalGUTI.Optionalguti), IeTvpGUTI.GetValueText(contentsArrayItem.OptionalGUTI.Optionalguti));
							IeTvpGUTI.FormatIE(contentsArrayItem.OptionalGUTI.Optionalguti, formatData, context);
							formatData.EndIE();
						}
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
	}
	/// <summary>
	/// Message Formatter for  GMM Status Report
	/// </summary>
	/// <param name="message">The message item considered for decoding.</param>
	/// <param name="formatData">Contains the Formatted data</param>
	/// <param name="context">The Decoder Context 'TextDecoderContext'</param>
	/// <returns>'true' if formatting is done for the message, else 'false'.</returns>
	public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
	{
		bool messageMapped = false;
		var typedItem = message as NORRIRA.Decoder.Messages.BraneNia.TvpGmmStatusReport;
		if(typedItem != null)
		{
			FormatMessage(typedItem, formatData, context);
			messageMapped = true;
		}
		return messageMapped;
	}
}

#endregion

}
