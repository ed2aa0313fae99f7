using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Provides text formatting extension methods for NORRIRA.Decoder.Messages.Data.IeSessionFailure
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSessionFailure
	{
	
		/// <summary>
		/// Formats the specified NORRIRA.Decoder.Messages.Data.IeSessionFailure as text.
		/// </summary>
		/// <param name="ie">The ie to be formatted.</param>
		/// <param name="formatData">Information format to with the ie will be formatted.</param>
		/// <param name="context">The context of TextDecoderContext.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSessionFailure ie,NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("", string.Format("{0} ({1})",ie.SessionFailure, NORRIRA.Decoder.Text.Data.Tables.SessionFailureTable.Lookup(ie.SessionFailure)));
		}
		
		/// <summary>
		/// Returns the value of NORRIRA.Decoder.Messages.Data.IeSessionFailure as a string.
		/// </summary>
		/// <param name="ie">The ie to get the string value for.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSessionFailure ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Returns the logical name of NORRIRA.Decoder.Messages.Data.IeSessionFailure.
		/// </summary>
		/// <param name="ie">The ie to get the name for.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSessionFailure ie) 
		{
			return "sessionFailure";
		}
	}
} // End of namespace
