/*
 * Base for composers of the GSM power control measurement channel that remember the element last
 * sent. CreateIfChanged sends a new element only when none exists, the latest is out of context,
 * or the channel type differs. CreateOutOfContext sends an element built without a value once
 * after an in-context one.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.GsmPowerControlMeasurementChannel)]
    public abstract class GsmPowerControlMeasurementChannelComposer : Composer
    {
        protected GsmPowerControlMeasurementChannelComposer()
        {
        }

        protected void CreateIfChanged(UtcTime utcTime, PowerControlMeasurementChannelType value)
        {
            // The null test comes first so InContext and CompareTo are reached only with an
            // element; enumeration CompareTo compares underlying numbers, so any different channel
            // type gives a nonzero result and a send.
            if ((this.LatestGsmPowerControlMeasurementChannel == null) || !this.LatestGsmPowerControlMeasurementChannel.InContext || (this.LatestGsmPowerControlMeasurementChannel.Value.CompareTo(value) != 0))
            {
                this.LatestGsmPowerControlMeasurementChannel = new GsmPowerControlMeasurementChannel(utcTime, base.ProviderInstanceIdentity, value);
                base.Send(this.LatestGsmPowerControlMeasurementChannel);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends at most one out-of-context element after an in-context one; with nothing sent
            // yet, nothing is sent.
            if ((this.LatestGsmPowerControlMeasurementChannel != null) && this.LatestGsmPowerControlMeasurementChannel.InContext)
            {
                this.LatestGsmPowerControlMeasurementChannel = new GsmPowerControlMeasurementChannel(utcTime, base.ProviderInstanceIdentity);
                base.Send(this.LatestGsmPowerControlMeasurementChannel);
            }
        }

        /// <summary>
        /// Null until the first send and replaced by each send.
        /// </summary>
        protected GsmPowerControlMeasurementChannel LatestGsmPowerControlMeasurementChannel { get; private set; }
    }
}
