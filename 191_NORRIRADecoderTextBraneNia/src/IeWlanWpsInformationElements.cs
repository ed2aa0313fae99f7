using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// The interface to a set of static methods that logs a IeWlanWpsInformationElements information element in text format.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeWlanWpsInformationElements
	{
		#region public NORRIRA.Decoder.Framework.Text.FormatIE method

		/// <summary>
		/// Add details of the 'IeWlanWpsInformationElements' IE to the string builder object.		
		/// A shell method has been placed here for the purpose of implementing this
		/// Information Element.		
		/// </summary>
		/// <param name="ie">
		/// The Ie whose properties are to be formatted.
		/// </param>
		/// <param name="formatData">
		/// FormatData meant for storing the NORRIRA.Decoder.Framework.
		/// </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeWlanWpsInformationElements ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
            byte a = 0x00;
            string value = String.Empty;
			if (ie.OptionalCONTAIN_DATA != null)
			{
				if (ie.OptionalCONTAIN_DATA.IEData != null)
				{
					formatData.BeginArray(
						NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeWlanWpsInformationElements_IEData,
						String.Empty);
					foreach (byte w in ie.OptionalCONTAIN_DATA.IEData)
					{
						a = w;
                        value = string.Format(NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeWlanWpsInformationElements_HexValue, a, a);
						formatData.BeginArrayItem(value);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if (ie.OptionalEMPTY != null)
			{
				formatData.BeginIE(
					NORRIRA.Decoder.Text.SharedUtility.Resource.IeDummyIE,
                    Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalEMPTY.empty));
                Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalEMPTY.empty, formatData, context);
				formatData.EndIE();
			}
		}

	    #endregion

		#region public GetValueText method

		/// <summary>
		/// Get a 'value text' from the given Ie, to be placed in an IeData logging structure.
		/// </summary>
		/// <param name="ie">
		/// The Ie from which to extract a 'value text'.
		/// </param>
		/// <returns>
		/// The 'value text' from the given Ie.
		/// </returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeWlanWpsInformationElements ie)
		{
			return String.Empty;
		}

		#endregion

		#region public GetName method

		/// <summary>
		/// Get a 'name' from the given Ie, to be placed in an IeData logging structure.
		/// </summary>
		/// <param name="ie">
		/// The Ie from which to extract a 'name'.
		/// </param>
		/// <returns>
		/// The 'name' from the given Ie.
		/// </returns>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeWlanWpsInformationElements ie)
		{
			return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeWlanWpsInformationElements_Name;
		}

		#endregion

	}
}
