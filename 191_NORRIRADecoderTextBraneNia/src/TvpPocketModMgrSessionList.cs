#pragma warning disable
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
#region Message Formatter Class for Pocket Mod Mgr Session List
	/// <summary>
	/// Message Formatter Class 
	/// </summary>


	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message((IdentityRepository.MessageIdentity)8488)]
	[DisplayName("Pocket Mod Mgr Session List")]
public static class TvpPocketModMgrSessionList
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPocketModMgrSessionList message, FormatData formatData, TextDecoderContext context)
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
					if(null != contentsArrayItem.OptionalsessionList)
					{
						formatData.BeginIE(IeSessionList.GetName(contentsArrayItem.OptionalsessionList), IeSessionList.GetValueText(contentsArrayItem.OptionalsessionList));
						IeSessionList.FormatIE(contentsArrayItem.OptionalsessionList, formatData, context);
						formatData.EndIE();
					}
					if(null != contentsArrayItem.OptionalsessionInfo)
					{
						formatData.BeginIE(IeNamedSessionInfo.GetName(contentsArrayItem.OptionalsessionInfo), IeNamedSessionInfo.GetValueText(contentsArrayItem.OptionalsessionInfo));
						IeNamedSessionInfo.FormatIE(contentsArrayItem.OptionalsessionInfo, formatData, context);
						formatData.EndIE();
					}
					if(null != contentsArrayItem.Optionalname)
					{
						formatData.BeginIE(IeModuleName.GetName(contentsArrayItem.Optionalname), IeModuleName.GetValueText(contentsArrayItem.Optionalname));
						IeModuleName.FormatIE(contentsArrayItem.Optionalname, formatData, context);
						formatData.EndIE();
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
	}
	/// <summary>
	/// Message Formatter for Pocket Mod Mgr Session List
	/// </summary>
	/// <param name="message">The message item considered for decoding.</param>
	/// <param name="formatData">Contains the Formatted data</param>
	/// <param name="context">The Decoder Context 'TextDecoderContext'</param>
	/// <returns>'true' if formatting is done for the message, else 'false'.</returns>
	public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
	{
		bool messageMapped = false;
		var typedItem = message as NORRIRA.Decoder.Messages.BraneNia.TvpPocketModMgrSessionList;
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
