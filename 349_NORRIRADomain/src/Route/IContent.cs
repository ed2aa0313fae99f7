using System.Collections.Generic;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Describes a route's content
    /// </summary>
    public interface IContent
    {
        /// <summary>
        /// the description of the traverse
        /// </summary>
        string Description { get; }

        ICollection<Identity> ExtractionIdentities { get; }

        Identity Identity { get; }

        /// <summary>
        /// the subject of the traverse
        /// </summary>
        string Subject { get; }

        /// <summary>
        /// the tags for the traverse
        /// </summary>
        string Tags { get; }

        /// <summary>
        /// NORRIRA engine header
        /// </summary>
        IProbeDescriptor ProbeDescriptor { get; }

        /// <summary>
        /// the time of the traverse
        /// </summary>
        Time Time { get; }

        /// <summary>
        /// the creator of the traverse
        /// </summary>
        User Creator { get; }

        /// <summary>
        /// RouteStatus is a Flags enum, so test bits; for example Merged | SplitByTime = 0x14, and
        /// Unknown is 0.
        /// </summary>
        RouteStatus Status { get; }
    }
}
