namespace NORRIRA.Decoder.Framework.Text
{
	/// <summary>
	/// Interface for formatting custom properties.
	/// </summary>
	public interface ICustomPropertyFormatter
	{
		/// <summary>
		/// Formats and object as a string.
		/// </summary>
		/// <param name="formatData">Format data.</param>
		/// <param name="value">Object to be formatted.</param>
		/// <param name="name">Message name.</param>
		void Format(FormatData formatData, object value, string name);
	}
}
