namespace NORRIRA.Core
{
	/// <summary>
	/// An object that can tell its size in bytes.
	/// </summary>
	public interface ISizeable
	{
		/// <summary>
		/// Gets the size in bytes.
		/// </summary>
		int Size { get; }
	}
}
