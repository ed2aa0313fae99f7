using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;
using Composer = NORRIRA.Refinement.Composer;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer for TdscdmaRadioBearerModeDownlink Information Element.
    /// </summary>
    [Composer.ComposesInformationElement(IdentityRepository.InformationElementIdentity.TdscdmaRadioBearerModeDownlink)]
    public abstract class TdscdmaRadioBearerModeDownlinkComposer : Refinement.Composer.Composer
    {
        private TdscdmaRadioBearerModeDownlink _latestTdscdmaRadioBearerModeDownlink;

        /// <summary>
        /// Create and sends out TdscdmaRadioBearerModeDownlink Information Element.
        /// </summary>
        /// <param name="utcTime">The time at which this instance is to be created in UTC.</param>
        /// <param name="value">Value to set</param>
        protected void Create(DataModel.UtcTime utcTime, IReadOnlyDictionary<int, TdscdmaRadioBearerModeValue> value)
        {
            LatestTdscdmaRadioBearerModeDownlink = new TdscdmaRadioBearerModeDownlink(
                utcTime,
                ProviderInstanceIdentity,
                value);
            Send(LatestTdscdmaRadioBearerModeDownlink);
        }

        /// <summary>
        /// Create out of context if the last Information Element is in context.
        /// </summary>
        /// <param name="utcTime">The time at which this instance is to be created in UTC.</param>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            if (LatestTdscdmaRadioBearerModeDownlink != null && LatestTdscdmaRadioBearerModeDownlink.InContext)
            {
                LatestTdscdmaRadioBearerModeDownlink = new TdscdmaRadioBearerModeDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaRadioBearerModeDownlink);
            }
        }

        /// <summary>
        /// Gets or sets the latest TdscdmaRadioBearerModeDownlink information element.
        /// </summary>
        protected TdscdmaRadioBearerModeDownlink LatestTdscdmaRadioBearerModeDownlink
        {
            get { return _latestTdscdmaRadioBearerModeDownlink; }
            private set { _latestTdscdmaRadioBearerModeDownlink = value; }
        }
    }
}
