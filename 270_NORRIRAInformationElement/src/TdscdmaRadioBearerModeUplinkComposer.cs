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
    /// Composer for TdscdmaRadioBearerModeUplink information element.
    /// </summary>
    [Composer.ComposesInformationElement(IdentityRepository.InformationElementIdentity.TdscdmaRadioBearerModeUplink)]
    public abstract class TdscdmaRadioBearerModeUplinkComposer : Refinement.Composer.Composer
    {
        private TdscdmaRadioBearerModeUplink _latestTdscdmaRadioBearerModeUplink;

        /// <summary>
        /// Creates and sends out an TdscdmaRadioBearerModeUplink information element.
        /// </summary>
        /// <param name="utcTime">The time at which this instance is to be created in UTC.</param>
        /// <param name="value">The value to set.</param>
        protected void Create(DataModel.UtcTime utcTime, IReadOnlyDictionary<int, TdscdmaRadioBearerModeValue> value)
        {
            LatestTdscdmaRadioBearerModeUplink = new TdscdmaRadioBearerModeUplink(
                utcTime,
                ProviderInstanceIdentity,
                value);
            Send(LatestTdscdmaRadioBearerModeUplink);
        }

        /// <summary>
        /// Create out of context if the last information element is in context.
        /// </summary>
        /// <param name="utcTime">The time at which this instance is to be created in UTC.</param>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            if (LatestTdscdmaRadioBearerModeUplink != null && LatestTdscdmaRadioBearerModeUplink.InContext)
            {
                LatestTdscdmaRadioBearerModeUplink = new TdscdmaRadioBearerModeUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaRadioBearerModeUplink);
            }
        }

        /// <summary>
        /// Gets or sets the latest TdscdmaRadioBearerModeUplink information element.
        /// </summary>
        protected TdscdmaRadioBearerModeUplink LatestTdscdmaRadioBearerModeUplink
        {
            get { return _latestTdscdmaRadioBearerModeUplink; }
            private set { _latestTdscdmaRadioBearerModeUplink = value; }

        }
    }
}
