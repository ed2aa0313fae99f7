using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Framework
{
	/// <summary>
	/// Interface for a decoder.
	/// </summary>
	public interface IDecoder
	{
		/// <summary>
		/// Initalization of a decoder.
		/// </summary>
		/// <returns>True if initialized without problem, otherwise false.</returns>
		bool Initialize();

		/// <summary>
		/// Determines whether the given frame can be decoded.
		/// </summary>
		/// <param name="frame">A <see cref="Frame"/>.</param>
		/// <returns>True if the frame can be decoded, otherwise false.</returns>
		bool CanDecodeItem(Frame frame);
	}
}
