namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;

    using Microsoft.Practices.Unity;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Defines the type of the the <see cref="EpsPdcpRadioBearerThroughputDownlinkDescriptor"/> Information Element.</summary>
    public sealed partial class EpsPdcpRadioBearerThroughputDownlink : InformationElement<EpsPdcpRadioBearerThroughputDownlink, IDictionary<int, Throughput>>
    {
        #region Public Methods

        /// <summary>Returns the Information Element value as a double, or null if the Information Element value is invalid.</summary>
        /// <param name="key">Key</param>
        /// <param name="unit">The unit to be used for <paramref name="key"/> or <c>null</c> if default unit should be used.</param>
        /// <returns>The Information Element value as a double, or null.</returns>
        public override Double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // The dictionary is indexed only after IsValid passes for this key and unit.
                return this.Value[key].ToDouble(unit);
            }
            return null;
        }

        /// <summary>Returns a human-readable string of the value.</summary>
        /// <param name="key">Key</param>
        /// <param name="unit">The unit for the returned value.</param>
        /// <returns>string.Empty if the Information Element value is invalid, otherwise a human-readable string of the value.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return this.Value[key].ToString(unit);
            }
            // An invalid node or key gives string.Empty rather than null.
            return string.Empty;
        }

        /// <summary>Returns if a key is valid.</summary>
        /// <param name="key">The key that should be investigated</param>
        /// <returns>true if the key is valid; otherwise false.</returns>
        public override bool IsKeyValid(int key)
        {
            // The base check runs first, so the dictionary is only consulted for keys the base
            // accepts.
            if (!base.IsKeyValid(key))
            {
                return false;
            }
            // The dictionary indexer throws KeyNotFoundException for a missing key, so absence is
            // reported as invalid instead. Keys are bearer keys, not positions, and need not be
            // contiguous: with entries for 1 and 5, key 3 fails here.
            if (!this.Value.ContainsKey(key))
            {
                return false;
            }
            // A key that is present but holds an invalid Throughput is also invalid.
            return this.Value[key].IsValid;
        }
        #endregion
    }

    /// <summary>Represents the event that cause the creation of a <see cref="EpsPdcpRadioBearerThroughputDownlink"/> value.</summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPdcpRadioBearerThroughputDownlink)]
    public abstract class EpsPdcpRadioBearerThroughputDownlinkComposer : Composer
    {
        #region Fields

        /// <summary>The latest created information element.</summary>
        private EpsPdcpRadioBearerThroughputDownlink latest;
        #endregion

        #region Public Properties
        #endregion

        #region Methods

        /// <summary>Method to create a new instance of the Information Element.</summary>
        /// <param name="utcTime">The universal time coordinate.</param>
        /// <param name="value">The new Information Element value.</param>
        protected void Create(UtcTime utcTime, IDictionary<int, Throughput> value)
        {
            // Create the Information Element and send it
            this.LatestEpsPdcpRadioBearerThroughputDownlink = new EpsPdcpRadioBearerThroughputDownlink(utcTime, this.ProviderInstanceIdentity, value);

            // Send the Information Element
            Send(this.LatestEpsPdcpRadioBearerThroughputDownlink);
        }

        /// <summary>Method to create a new instance of the Information Element when the Information Element is out-of-context.</summary>
        /// <param name="utcTime">The universal time coordinate.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only out of context if the InformationElement isn't already out of context
            if (this.LatestEpsPdcpRadioBearerThroughputDownlink != null && this.LatestEpsPdcpRadioBearerThroughputDownlink.InContext)
            {
                // Create the Information Element and send it
                this.LatestEpsPdcpRadioBearerThroughputDownlink = new EpsPdcpRadioBearerThroughputDownlink(utcTime, this.ProviderInstanceIdentity);

                // Send the Information Element
                Send(this.LatestEpsPdcpRadioBearerThroughputDownlink);
            }
        }
        #endregion
        #region Property


        /// <summary>Gets or sets the latest EpsPdcpRadioBearerThroughputDownlink.</summary>
        protected EpsPdcpRadioBearerThroughputDownlink LatestEpsPdcpRadioBearerThroughputDownlink
        {
            get
            {
                return this.latest;
            }

            private set
            {
                // Private setter, so the field always holds the element most recently sent by this
                // composer.
                this.latest = value;
            }
        }
        #endregion
    }
}
