using System.Text;
using NORRIRA.Domain;

namespace NORRIRA.Decoder.Framework
{
	/// <summary>
	/// Interface provided for the ease of extracting historical values 
	/// regardless of type.
	/// </summary>
	public interface IDecoderHistoricalValueExtractor
	{
		/// <summary>
		/// Gets the value associated with the specified key, and supplied defaults if
		/// the item is not available.
		/// </summary>
		/// <param name="ie">An instance of a <see cref="DecoderHistoricalValueType"/> representing
		/// the historical value to obtain.</param>
		/// <param name="defaultValue">The default value to use if the historical value is not
		/// stored.</param>
		/// <returns>This identifies the current content of an value.</returns>
		int GetValueOrDefault(DecoderHistoricalValueType ie, int defaultValue);

		/// <summary>
		/// Gets the value associated with the specified key, and supplied defaults if
		/// the item is not available.
		/// </summary>
		/// <param name="ie">An instance of a <see cref="DecoderHistoricalValueType"/> representing
		/// the historical value to obtain.</param>
		/// <param name="defaultValue">The default value to use if the historical value is not
		/// stored.</param>
		/// <returns>This identifies the current content of an value.</returns>
		bool GetValueOrDefault(DecoderHistoricalValueType ie, bool defaultValue);
	}
}
