namespace NORRIRA.InformationElement
{
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.SettingsModel;
using NORRIRA.Domain.Refinement;

#endregion

/// <summary>
/// The eps pdcch downlink grant count current composer.
/// </summary>
[ComposesInformationElement(InformationElementIdentity.EpsPdcchDownlinkGrantCountCurrent)]
public abstract class EpsPdcchDownlinkGrantCountCurrentComposer : Composer
    {
        /// <summary>
        /// The latest eps pdcch downlink grant count current.
        /// </summary>
        private EpsPdcchDownlinkGrantCountCurrent latestEpsPdcchDownlinkGrantCountCurrent;

        /// <summary>
        /// Creates the specified utc time.
        /// </summary>
        /// <param name="utcTime">The utc time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, int value)
    {
        // Stored before sending so CreateOutOfContext can see what was last reported. There is no
        // interval trigger in this composer, so every call sends at once.
        this.LatestEpsPdcchDownlinkGrantCountCurrent =
            new EpsPdcchDownlinkGrantCountCurrent(utcTime, this.ProviderInstanceIdentity, value);
        this.Send(this.LatestEpsPdcchDownlinkGrantCountCurrent);
    }

    /// <summary>
    /// Creates the out of context.
    /// </summary>
    /// <param name="utcTime">The utc time.</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
        // Nothing is sent before the first Create, or while the latest element is already out of
        // context.
        if (this.LatestEpsPdcchDownlinkGrantCountCurrent.IsNotNullAndInContext())
        {
            this.LatestEpsPdcchDownlinkGrantCountCurrent =
                new EpsPdcchDownlinkGrantCountCurrent(utcTime, this.ProviderInstanceIdentity);

            this.Send(this.LatestEpsPdcchDownlinkGrantCountCurrent);
        }
    }

    /// <summary>
    /// Gets the latest eps pdcch downlink grant count current.
    /// </summary>
    /// <value>The latest eps pdcch downlink grant count current.</value>
    protected EpsPdcchDownlinkGrantCountCurrent LatestEpsPdcchDownlinkGrantCountCurrent
    {
        get
        {
            return this.latestEpsPdcchDownlinkGrantCountCurrent;
        }

        private set
        {
            this.latestEpsPdcchDownlinkGrantCountCurrent = value;
        }
    }
}
}
