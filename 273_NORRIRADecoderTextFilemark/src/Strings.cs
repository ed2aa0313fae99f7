namespace NORRIRA.Decoder.Text.Filemark
{
	/// <summary>
	///  The field names under which the filemark formatters write a filemark's values.
	/// </summary>
	internal static class Strings
	{
		internal const string FilemarkType = "Filemark type";
		internal const string Text = "Text";
	}
}
