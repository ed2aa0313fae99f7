using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;

    /// <summary>Base class for ContainerIdentity composers.</summary>
    [ComposesInformationElement(InformationElementIdentity.ContainerIdentity)]
    public abstract class ContainerIdentityComposer : ContainerComposer
    {
        /// <summary>Latest container name.</summary>
        private Enum latestContainerName;

        /// <summary>Create.</summary>
        /// <param name="utcTime">Creation time.</param>
        /// <param name="value">Container name.</param>
        protected void Create(UtcTime utcTime, Enum value)
        {
            // Publishes on every call with no change check. The stored value only decides whether
            // CreateOutOfContext sends.
            LatestContainerName = value;
            Send(new ContainerIdentity(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>Create out of context.</summary>
        /// <param name="utcTime">Out of context time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends the out-of-context element only while a value is stored, then clears it, so
            // repeated calls send nothing.
            if (LatestContainerName != null)
            {
                LatestContainerName = null;
                Send(new ContainerIdentity(utcTime, ProviderInstanceIdentity));
            }
        }

        /// <summary>Gets latest container name.</summary>
        protected Enum LatestContainerName
        {
            get { return latestContainerName; }

            private set { latestContainerName = value; }
        }
    }
}
