using System;
using System.Collections.Generic;
using NORRIRA.Configuration;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Designates a merge component
    /// </summary>
    public interface IMerger
    {
        /// <summary>
        /// IMergeManager.CreateMerger takes a name from its Mergers list to build a merger.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// True while a merge is in progress.
        /// </summary>
        bool IsProcessing { get; }

        /// <summary>
        /// Holds all supported file extensions
        /// All extensions are in lower case
        /// </summary>
        IEnumerable<string> SupportedExtensions { get; }

        /// <summary>
        /// Executes a merge operation
        /// </summary>
        /// <param name="progressHandler">Subscriber notified on progress</param>
        /// <param name="completeHandler">Subscriber notified on complete</param>
        void Merge(Action<int, int, int> progressHandler, Action<bool, bool> completeHandler);

        PersistentSettingsBase Settings { get; }
    }
}
