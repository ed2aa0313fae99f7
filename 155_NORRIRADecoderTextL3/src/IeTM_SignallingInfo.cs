using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using IE = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// TM_SignallingInfo
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTM_SignallingInfo
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeTM_SignallingInfo ie, FormatData formatData, TextDecoderContext context)
		{
			string proxyName2 = string.Empty;
			proxyName2 = String.Format("{0}", MessTypeTable.Lookup(ie.messType));
			formatData.AddField("messType", proxyName2);
			string proxyName = string.Empty;
			if (ie._choice_2 == 0)
			{
				proxyName = "mode1";
			}
			else if (ie._choice_2 == 1)
			{
				proxyName = "mode2";
			}
			else
			{
				proxyName = "ERROR Unknown choice" ;
			}
			formatData.AddField("tm-SignallingMode", proxyName);
			if (ie.Optionalmode2ul_controlledTrChList != null)
			{
				formatData.BeginIE("ul-controlledTrChList", IeUL_ControlledTrChList.GetValueText(ie.Optionalmode2ul_controlledTrChList));
				IeUL_ControlledTrChList.FormatIE(ie.Optionalmode2ul_controlledTrChList, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeTM_SignallingInfo ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeTM_SignallingInfo ie)
		{
			return "TM_SignallingInfo"; 
		}
	}
}
