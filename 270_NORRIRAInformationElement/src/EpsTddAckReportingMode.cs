using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// ID: 37008
    /// Description: LTE TDD ACK mode
    /// </summary>
    public sealed partial class EpsTddAckReportingMode : InformationElement<EpsTddAckReportingMode, EpsTddAckReportingModeValue>
    {
        /// <summary>
        /// Converts this instance into a <see cref="System.String"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// An instace of <see cref="System.String"/>.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            if (!InContext)
            {
                return string.Empty;
            }

            return Value.ToString();
        }
    }

    /// <summary>
    /// Composer for <see cref="EpsTddAckReportingMode"/>.
    /// LTE TDD ACK mode
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsTddAckReportingMode)]
    public abstract class EpsTddAckReportingModeComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Create <see cref="EpsTddAckReportingMode"/> instance out of context and send it, if the latest one is in context.
        /// </summary>
        /// <param name="utcTime">Time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if(LatestEpsTddAckReportingMode != null && LatestEpsTddAckReportingMode.InContext)
            {
                LatestEpsTddAckReportingMode = new EpsTddAckReportingMode(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsTddAckReportingMode);
            }
        }

        /// <summary>    
        /// Create <see cref="EpsTddAckReportingMode"/> instance if the value changed will be sent this object;
        /// otherwise drop this instance.
        /// </summary>
        /// <param name="utcTime">Time.</param>
        /// <param name="value"><see cref="EpsTddAckReportingModeValue"/></param>
        protected void CreateIfChanged(UtcTime utcTime, EpsTddAckReportingModeValue value)
        {
            if(LatestEpsTddAckReportingMode == null || !LatestEpsTddAckReportingMode.InContext || LatestEpsTddAckReportingMode.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        /// <summary>
        /// Gets or sets the latest object for <see cref="EpsTddAckReportingMode"/>.
        /// </summary>
        protected EpsTddAckReportingMode LatestEpsTddAckReportingMode { get; private set; }

        private void Create(UtcTime utcTime, EpsTddAckReportingModeValue value)
        {
            LatestEpsTddAckReportingMode = new EpsTddAckReportingMode(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsTddAckReportingMode);
        }
    }

    /// <summary>
    /// ID: 37008
    /// Description: LTE TDD ACK mode
    /// </summary>
    [Description(InformationElementIdentity.EpsTddAckReportingMode)]
    [RadioTechnology (RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.OnlyShowLatest)]
    [SinglePropertyAccessor(PropertyAccessorType.Enumeration)]
    public sealed partial class EpsTddAckReportingModeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsTddAckReportingModeDescriptor m_instance;

        /// <summary>
        /// Gets an instance of <see cref="EpsTddAckReportingModeDescriptor"/>.
        /// </summary>
        public static EpsTddAckReportingModeDescriptor Instance { get { return m_instance; } }

        static EpsTddAckReportingModeDescriptor()
        {
            m_instance = new EpsTddAckReportingModeDescriptor();
        }
    }
}
