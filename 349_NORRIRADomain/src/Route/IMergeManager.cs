using System.Collections.Generic;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Provides instances of mergers
    /// </summary>
    public interface IMergeManager
    {
        /// <summary>
        /// Supplies all available mergers
        /// </summary>
        IEnumerable<string> Mergers { get; }

        /// <summary>
        /// Returns a merger
        /// </summary>
        /// <param name="name">as identified by Mergers enumerable</param>
        IMerger CreateMerger(string name);
    }
}
