using System;

namespace NORRIRA.Decoder.Framework
{
	/// <summary>
	/// Interface used in copy-on-write containers, as well as in class constructors which
	/// may either mutate or keep the old value - based on mutable so forth.
	/// </summary>
	public interface IDecoderHistoricalValue : IEquatable<IDecoderHistoricalValue>
	{
		/// <summary>
		/// Retrieves the <see cref="IDecoderHistoricalValueContainer"/> containing
		/// the current value to avoid 'digging too deep' when value has not been sealed.
		/// </summary>
		IDecoderHistoricalValueContainer CurrentValueContainer { get; }
	}

	/// <summary>
	/// Common interface for both containers and the resulting copy-on-write wrapper.
	/// </summary>
	public interface IDecoderHistoricalValueContainer : IEquatable<IDecoderHistoricalValue>, ICloneable
	{
		/// <summary>
		/// Creates a copy-on-write wrapper out of this containing, which effectively seals the
		/// current container for further changed. All changed will result in further containers.
		/// </summary>
		/// <returns>A copy-on-write wrapper.</returns>
		IDecoderHistoricalValue CreateCopyOnWriteWrapper();
	}
}
