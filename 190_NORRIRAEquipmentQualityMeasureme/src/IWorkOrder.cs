using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.QualityMeasurement
{
    /// <summary>
    /// Work orders are disposable, so whoever holds one must dispose it when done.
    /// </summary>
    public interface IWorkOrder : IDisposable
    {
        /// <summary>
        /// Occurs when the work is completed.
        /// </summary>
        event EventHandler WorkCompleted;

        /// <summary>
        /// Starts the specified latest frame time.
        /// </summary>
        /// <param name="latestFrameTime">The latest frame time.</param>
        void Start(UtcTime latestFrameTime);

        /// <summary>
        /// Stops this instance.
        /// </summary>
        void Stop();

        /// <summary>
        /// Gets a value indicating whether this instance is completed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is completed; otherwise, <c>false</c>.
        /// </value>
        bool IsCompleted { get; }

        /// <summary>
        /// Frames this order produces. Frames older than the time given to SetEarliestFrameTime are
        /// not to be sent.
        /// </summary>
        IEnumerable<Frame> Frames { get; }

        /// <summary>
        /// Will not be sent frames which are older than the specified earliest frame time.
        /// </summary>
        /// <param name="earliestFrameTime">The earliest frame time.</param>
        void SetEarliestFrameTime(UtcTime earliestFrameTime);

        /// <summary>
        /// Gets the target provider instance identity; if no target specified then if all else is null then result is "any".
        /// </summary>
        /// <value>
        /// The target provider instance identity.
        /// </value>
        Identity TargetProviderInstanceIdentity { get; }

        /// <summary>
        /// Gets the target producer identity; if no target specified then if all else is null then result is "any".
        /// </summary>
        /// <value>
        /// The target producer identity.
        /// </value>
        ProducerIdentity TargetProducerIdentity { get; }
    }
}
