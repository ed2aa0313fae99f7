using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Description of TdscdmaHsDschModulationTypeComposer.
    /// </summary>
    ///
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsDschModulationDownlinkType)]
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsDschModulationUplinkType)]
    public abstract class TdscdmaHsDschModulationTypeComposer : Composer
    {
        /// <summary>
        /// The last downlink and uplink elements sent, used both for change detection and to guard
        /// the out-of-context markers.
        /// </summary>
        private TdscdmaHsDschModulationDownlinkType _latestTdscdmaHsDschModulationDownlinkType;
        private TdscdmaHsDschModulationUplinkType _latestTdscdmaHsDschModulationUplinkType;
        /// <summary>
        /// Creates a out of context TdscdmaHsDschModulationDownlinkType if the current TdscdmaHsDschModulationDownlinkType is in context.
        /// </summary>
        /// <param name="utcTime">The time of the new TdscdmaHsDschModulationDownlinkType.</param>
        protected void CreateTdscdmaHsDschModulationDownlinkTypeOutOfContext(UtcTime utcTime)
        {            if (LatestTdscdmaHsDschModulationDownlinkType != null && LatestTdscdmaHsDschModulationDownlinkType.InContext)
            {                LatestTdscdmaHsDschModulationDownlinkType = new TdscdmaHsDschModulationDownlinkType(utcTime, ProviderInstanceIdentity);
                // A downlink marker is sent only when the latest downlink element is in context,
                // so repeated calls send at most one.
                Send(LatestTdscdmaHsDschModulationDownlinkType);
            }
        }

        /// <summary>
        /// Creates a new TdscdmaHsDschModulationDownlinkType if latest value is different from the current value
        /// </summary>
        /// <param name="utcTime">The time of the new TdscdmaHsDschModulationDownlinkType.</param>
        protected void CreateTdscdmaHsDschModulationDownlinkTypeIfChanged(UtcTime utcTime, TdscdmaHsDschModulationTypeValue value)
        {            if (LatestTdscdmaHsDschModulationDownlinkType == null || !LatestTdscdmaHsDschModulationDownlinkType.InContext || LatestTdscdmaHsDschModulationDownlinkType.Value.CompareTo(value) != 0)
            {                LatestTdscdmaHsDschModulationDownlinkType = new TdscdmaHsDschModulationDownlinkType(utcTime, ProviderInstanceIdentity, value);
                // A value is sent when nothing was sent before, when the last element is out of
                // context, or when CompareTo reports a different value. Value is compared only
                // after the null and InContext checks pass. For inputs A, A, B, only the first A
                // and the B are sent.
                Send(LatestTdscdmaHsDschModulationDownlinkType);
            }
        }

        /// <summary>
        /// A convenience property that always returns the latest TdscdmaHsDschModulationDownlinkType value send from this class.
        /// </summary>
        protected TdscdmaHsDschModulationDownlinkType LatestTdscdmaHsDschModulationDownlinkType
        {
            get { return _latestTdscdmaHsDschModulationDownlinkType; }
            // Private, so Latest always matches the last downlink element this class sent.
            private set { _latestTdscdmaHsDschModulationDownlinkType = value; }
        }

        /// <summary>
        /// Creates a out of context TdscdmaHsDschModulationUplinkType if the current TdscdmaHsDschModulationUplinkType is in context.
        /// </summary>
        /// <param name="utcTime">The time of the new TdscdmaHsDschModulationUplinkType.</param>
        protected void CreateTdscdmaHsDschModulationUplinkTypeOutOfContext(UtcTime utcTime)
        {            if (LatestTdscdmaHsDschModulationUplinkType != null && LatestTdscdmaHsDschModulationUplinkType.InContext)
            {                LatestTdscdmaHsDschModulationUplinkType = new TdscdmaHsDschModulationUplinkType(utcTime, ProviderInstanceIdentity);
                // The combined out-of-context method sends this uplink marker before the downlink
                // one.
                Send(LatestTdscdmaHsDschModulationUplinkType);
            }
        }

        /// <summary>
        /// Creates a new TdscdmaHsDschModulationUplinkType if latest value is different from the current value
        /// </summary>
        /// <param name="utcTime">The time of the new TdscdmaHsDschModulationUplinkType.</param>
        protected void CreateTdscdmaHsDschModulationUplinkTypeIfChanged(UtcTime utcTime, TdscdmaHsDschModulationTypeValue value)
        {            if (LatestTdscdmaHsDschModulationUplinkType == null || !LatestTdscdmaHsDschModulationUplinkType.InContext || LatestTdscdmaHsDschModulationUplinkType.Value.CompareTo(value) != 0)
            {                LatestTdscdmaHsDschModulationUplinkType = new TdscdmaHsDschModulationUplinkType(utcTime, ProviderInstanceIdentity, value);
                // Same rule as downlink: identical consecutive in-context values are suppressed,
                // but a value following an out-of-context marker is always sent.
                Send(LatestTdscdmaHsDschModulationUplinkType);
            }
        }

        /// <summary>
        /// A convenience property that always returns the latest TdscdmaHsDschModulationUplinkType value send from this class.
        /// </summary>
        protected TdscdmaHsDschModulationUplinkType LatestTdscdmaHsDschModulationUplinkType
        {
            get { return _latestTdscdmaHsDschModulationUplinkType; }
            // Private, so Latest always matches the last uplink element this class sent.
            private set { _latestTdscdmaHsDschModulationUplinkType = value; }
        }

        /// <summary>
        /// Creates new InformationElement instances of all supported types containing a 'out of context' value.
        /// </summary>
        /// <param name="utcTime">The time of the 'out of context' InformationElements.</param>
        protected void CreateTdscdmaHsDschModulationTypeOutOfContext(UtcTime utcTime)
        {            CreateTdscdmaHsDschModulationUplinkTypeOutOfContext(utcTime);            CreateTdscdmaHsDschModulationDownlinkTypeOutOfContext(utcTime);
        }
    }
}
