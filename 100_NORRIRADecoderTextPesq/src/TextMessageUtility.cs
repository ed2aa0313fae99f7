namespace NORRIRA.Decoder.Text.Pesq
{
	/// <summary>
	/// The names and format strings the PESQ formatters share.
	/// </summary>
	internal static class TextMessageUtility
	{
		/// <summary>The name of the custom format method looked up in this assembly.</summary>
		internal const string TEXT_FORMAT_MESSAGE_FUNCTION_NAME = "FormatMessage";
		/// <summary>Put before a field's label.</summary>
		internal const string LABEL = "";
		/// <summary>Put before a field's description: its raw value.</summary>
		internal const string RAW_DATA = "{0}|";
		internal const string NUMERIC_FORMAT = "{0}";
		internal const string TABLE_FORMAT = "{0}";
		internal const string VALUE_UNITS = "MOS";
		internal const string ASN1_NA_STRING = "N/A";
		internal const string TRUE_LABEL = "True";
		internal const string FALSE_LABEL = "False";
	}
}
