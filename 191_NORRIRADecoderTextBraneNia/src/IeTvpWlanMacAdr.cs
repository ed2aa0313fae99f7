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
	/// The interface to a set of static methods that logs a IeTvpWlanMacAdr information element in text format.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpWlanMacAdr
	{
		#region public NORRIRA.Decoder.Framework.Text.FormatIE method

		/// <summary>
		/// Add details of the 'IeTvpWlanMacAdr' IE to the string builder object.		
		/// A shell method has been placed here for the purpose of implementing this
		/// Information Element.		
		/// </summary>
		/// <param name="ie">
		/// The Ie whose properties are to be formatted.
		/// </param>
		/// <param name="formatData">
		/// FormatData meant for storing the NORRIRA.Decoder.Framework.
		/// </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpWlanMacAdr ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField(
				NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeTvpWlanMacAdr_Address, 
                string.Format(
				    NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeTvpWlanMacAdr_Address_Format, 
                    ie.address1, ie.address2, ie.address3, ie.address4, ie.address5, ie.address6));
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
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpWlanMacAdr ie)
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
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpWlanMacAdr ie)
		{
			return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeTvpWlanMacAdr_Name;
		}

		#endregion

	}
}
