using System;

namespace NORRIRA.Business
{
    /// <summary>
    /// Describes a band used together with a radio technology.
    /// </summary>
    public interface IBand
    {
        /// <summary>
        /// The band identity.
        /// </summary>
        /// <remarks>Equal to the technology it was loaded from.</remarks>
        Guid Identity { get; }
        /// <summary>
        /// The name of the band.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// The type of the band (<see cref="BandType"/>).
        /// </summary>
        BandType BandType { get; }
        /// <summary>
        /// The direction of the band.
        /// </summary>
        BandDirections BandDirection { get; }
        /// <summary>
        /// The center frequency step.
        /// </summary>
        Frequency CenterFrequencyStep { get; }
        /// <summary>
        /// The bandwidth.
        /// </summary>
        Frequency Bandwidth { get; }

        /// <summary>
        /// Reports whether the channel belongs to this band.
        /// </summary>
        bool Contains(IBandChannel channel);
        /// <summary>
        /// Builds a reduced band holding only the listed channel numbers, the band-level
        /// counterpart of ITechnology.Create.
        /// </summary>
        IBand Create(params Int32[] channelNumbers);
    }
}
