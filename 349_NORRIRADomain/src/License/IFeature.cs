using System;

namespace NORRIRA.Domain.License
{
    public interface IFeature
    {
        string Name { get; }

        string Version { get; }

        /// <summary>
        /// This is the run count, co called attach count which means 
        /// how many times a user can run with the license. 
        /// If Null then it is unlimited
        /// </summary>
        long? Count { get; }

        /// <summary>
        /// Nullable like Count, so a feature may carry no expiry.
        /// </summary>
        DateTime? Expiry { get; }
    }
}
