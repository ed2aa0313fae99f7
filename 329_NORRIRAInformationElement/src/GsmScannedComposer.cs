namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using Business;
    using DataModel;
    using Domain.Refinement;
    using Refinement.Composer;
    using Refinement.Utility;

    /// <summary>
    /// Contains functionality to compose GSM scanned Information Elements.
    /// </summary>
    [ComposesInformationElement(GsmScannedSignalStrengthDescriptor.Identity)]
    [ComposesInformationElement(GsmScannedChannelsNoOfDescriptor.Identity)]
    [ComposesInformationElement(GsmScannedArfcnDescriptor.Identity)]
    [ComposesInformationElement(GsmScannedBandDescriptor.Identity)]
    [ComposesInformationElement(GsmScannedBsicDescriptor.Identity)]
    [ComposesInformationElement(GsmScannedCarrierToInterferenceDescriptor.Identity)]
    public abstract class GsmScannedComposer : Composer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GsmScannedComposer"/> class.
        /// </summary>
        protected GsmScannedComposer()
        {
            ChannelList = new GsmScannedChannelList();
        }

        /// <summary>
        /// Gets the Channel List.
        /// </summary>
        public GsmScannedChannelList ChannelList { get; protected set; }

        /// <summary>
        /// The <see cref="GsmScannedSignalStrength"/> in use.
        /// </summary>
        private GsmScannedSignalStrength m_latestGsmScannedSignalStrength;

        /// <summary>
        /// The <see cref="GsmScannedChannelsNoOf"/> in use.
        /// </summary>
        private GsmScannedChannelsNoOf m_latestGsmScannedChannelsNoOf;

        /// <summary>
        /// The <see cref="GsmScannedArfcn"/> in use.
        /// </summary>
        private GsmScannedArfcn m_latestGsmScannedArfcn;

        /// <summary>
        /// The <see cref="GsmScannedBand"/> in use.
        /// </summary>
        private GsmScannedBand m_latestGsmScannedBand;

        /// <summary>
        /// The <see cref="GsmScannedBsic"/> in use.
        /// </summary>
        private GsmScannedBsic m_latestGsmScannedBsic;

        /// <summary>
        /// The <see cref="GsmScannedCarrierToInterference"/> in use.
        /// </summary>
        private GsmScannedCarrierToInterference m_latestGsmScannedCarrierToInterference;

        /// <summary>
        /// Create new information elements from captured IEs.
        /// </summary>
        /// <param name="utcTime">
        /// The utcTime.
        /// </param>
        protected void CreateInformationElements(UtcTime utcTime)
        {
            // GsmScannedArfcn
            if (ChannelList.ScannedArfcnList.Count > 0)
            {
                CreateGsmScannedArfcnIfChanged(utcTime, ChannelList.ScannedArfcnList);
            }
            else
            {
                CreateGsmScannedArfcnOutOfContext(utcTime);
            }

            // GsmScannedBand
            if (ChannelList.ScannedBandList.Count > 0)
            {
                CreateGsmScannedBandIfChanged(utcTime, ChannelList.ScannedBandList);
            }
            else
            {
                CreateGsmScannedBandOutOfContext(utcTime);
            }

            // GsmScannedBsic
            if (ChannelList.ScannedBsicList.Count > 0)
            {
                CreateGsmScannedBsic(utcTime, ChannelList.ScannedBsicList);
            }
            else
            {
                CreateGsmScannedBsicOutOfContext(utcTime);
            }

            // GsmScannedCarrierToInterference
            if (ChannelList.ScannedCarrierToInterferenceList.Count > 0)
            {
                CreateGsmScannedCarrierToInterference(utcTime, ChannelList.ScannedCarrierToInterferenceList);
            }
            else
            {
                CreateGsmScannedCarrierToInterferenceOutOfContext(utcTime);
            }

            // GsmScannedSignalStrength
            if (ChannelList.ScannedSignalStrengthList.Count > 0)
            {
                CreateGsmScannedSignalStrength(utcTime, ChannelList.ScannedSignalStrengthList);
            }
            else
            {
                CreateGsmScannedSignalStrengthOutOfContext(utcTime);
            }

            // GsmScannedChannelsNoOf
            if (ChannelList.ScannedNoOfChannels > 0)
            {
                CreateGsmScannedChannelsNoOfIfChanged(utcTime, ChannelList.ScannedNoOfChannels);
            }
            else
            {
                CreateGsmScannedChannelsNoOfOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Create new information elements from captured IEs.
        /// </summary>
        /// <param name="utcTime">
        /// The utcTime.
        /// </param>
        protected void CreateInformationElementsOutOfContext(UtcTime utcTime)
        {
            CreateGsmScannedArfcnOutOfContext(utcTime);
            CreateGsmScannedBandOutOfContext(utcTime);
            CreateGsmScannedBsicOutOfContext(utcTime);
            CreateGsmScannedCarrierToInterferenceOutOfContext(utcTime);
            CreateGsmScannedChannelsNoOfOutOfContext(utcTime);
            CreateGsmScannedSignalStrengthOutOfContext(utcTime);
        }

        /// <summary>
        /// Create new GsmScannedSignalStrength instance if needed, and send to the Refinement Manager.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        /// <param name="value">
        /// The new value.
        /// </param>
        private void CreateGsmScannedSignalStrength(UtcTime utcTime, System.Collections.Generic.IEnumerable<GsmSignalStrength> value)
        {
            m_latestGsmScannedSignalStrength = new GsmScannedSignalStrength(utcTime, ProviderInstanceIdentity, value);
            Send(m_latestGsmScannedSignalStrength);
        }

        /// <summary>
        /// Create new GsmScannedSignalStrength instance if needed, and send to the Refinement Manager.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        private void CreateGsmScannedSignalStrengthOutOfContext(UtcTime utcTime)
        {
            if ((null != m_latestGsmScannedSignalStrength) && (true == m_latestGsmScannedSignalStrength.InContext))
            {
                m_latestGsmScannedSignalStrength = new GsmScannedSignalStrength(utcTime, ProviderInstanceIdentity);
                Send(m_latestGsmScannedSignalStrength);
            }
        }

        /// <summary>
        /// Create new GsmScannedChannelsNoOf instance if needed, and send to the Refinement Manager.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        /// <param name="value">
        /// The new value.
        /// </param>
        private void CreateGsmScannedChannelsNoOfIfChanged(UtcTime utcTime, int value)
        {
            if ((null == m_latestGsmScannedChannelsNoOf) || (true != m_latestGsmScannedChannelsNoOf.InContext) || (value != m_latestGsmScannedChannelsNoOf.Value))
            {
                m_latestGsmScannedChannelsNoOf = new GsmScannedChannelsNoOf(utcTime, ProviderInstanceIdentity, value);
                Send(m_latestGsmScannedChannelsNoOf);
            }
        }

        /// <summary>
        /// Create new GsmScannedChannelsNoOf instance if needed, and send to the Refinement Manager.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        private void CreateGsmScannedChannelsNoOfOutOfContext(UtcTime utcTime)
        {
            if ((null != m_latestGsmScannedChannelsNoOf) && (true == m_latestGsmScannedChannelsNoOf.InContext))
            {
                m_latestGsmScannedChannelsNoOf = new GsmScannedChannelsNoOf(utcTime, ProviderInstanceIdentity);
                Send(m_latestGsmScannedChannelsNoOf);
            }
        }

        /// <summary>
        /// Create new GsmScannedArfcn instance if needed, and send to the Refinement Manager.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        /// <param name="value">
        /// The new value.
        /// </param>
        private void CreateGsmScannedArfcnIfChanged(UtcTime utcTime, System.Collections.Generic.IEnumerable<GsmArfcn> value)
        {
            if ((m_latestGsmScannedArfcn != null) && (m_latestGsmScannedArfcn.InContext) && (m_latestGsmScannedArfcn.Value.SequenceEqual(value)))
            {
                return;
            }

            m_latestGsmScannedArfcn = new GsmScannedArfcn(utcTime, ProviderInstanceIdentity, value);
            Send(m_latestGsmScannedArfcn);
        }

        /// <summary>
        /// Create new GsmScannedArfcn instance if needed, and send to the Refinement Manager.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        private void CreateGsmScannedArfcnOutOfContext(UtcTime utcTime)
        {
            if (m_latestGsmScannedArfcn != null)
            {
                if (m_latestGsmScannedArfcn.InContext)
                {
                    m_latestGsmScannedArfcn = new GsmScannedArfcn(utcTime, ProviderInstanceIdentity);
                    Send(m_latestGsmScannedArfcn);
                }
            }
        }

        /// <summary>
        /// Create new GsmScannedBand instance if needed, and send to the Refinement Manager.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        /// <param name="value">
        /// The new value.
        /// </param>
        private void CreateGsmScannedBandIfChanged(UtcTime utcTime, ReadOnlyCollection<PairedBand> value)
        {
            if ((null == m_latestGsmScannedBand) || (true != m_latestGsmScannedBand.InContext) ||
                (false == m_latestGsmScannedBand.Value.SequenceEqual(value)))
            {
                m_latestGsmScannedBand = new GsmScannedBand(utcTime, ProviderInstanceIdentity, value);
                Send(m_latestGsmScannedBand);
            }
        }

        /// <summary>
        /// Create new GsmScannedBand instance if needed, and send to the Refinement Manager.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        private void CreateGsmScannedBandOutOfContext(UtcTime utcTime)
        {
            if ((null != m_latestGsmScannedBand) && (true == m_latestGsmScannedBand.InContext))
            {
                m_latestGsmScannedBand = new GsmScannedBand(utcTime, ProviderInstanceIdentity);
                Send(m_latestGsmScannedBand);
            }
        }

        /// <summary>
        /// Create new GsmScannedBsic instance if needed, and send to the Refinement Manager.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        /// <param name="value">
        /// The new value.
        /// </param>
        private void CreateGsmScannedBsic(UtcTime utcTime, System.Collections.Generic.IEnumerable<GsmBsic> value)
        {
            m_latestGsmScannedBsic = new GsmScannedBsic(utcTime, ProviderInstanceIdentity, value);
            Send(m_latestGsmScannedBsic);
        }

        /// <summary>
        /// Create new GsmScannedBsic instance if needed, and send to the Refinement Manager.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        private void CreateGsmScannedBsicOutOfContext(UtcTime utcTime)
        {
            if ((null != m_latestGsmScannedBsic) && (true == m_latestGsmScannedBsic.InContext))
            {
                m_latestGsmScannedBsic = new GsmScannedBsic(utcTime, ProviderInstanceIdentity);
                Send(m_latestGsmScannedBsic);
            }
        }

        /// <summary>
        /// Create new GsmScannedCarrierToInterference instance if needed, and send to the Refinement Manager.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        /// <param name="value">
        /// The new value.
        /// </param>
        private void CreateGsmScannedCarrierToInterference(UtcTime utcTime, System.Collections.Generic.IEnumerable<double?> value)
        {
            m_latestGsmScannedCarrierToInterference = new GsmScannedCarrierToInterference(utcTime, ProviderInstanceIdentity, value);
            Send(m_latestGsmScannedCarrierToInterference);
        }

        /// <summary>
        /// Create new GsmScannedCarrierToInterference instance if needed, and send to the Refinement Manager.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        private void CreateGsmScannedCarrierToInterferenceOutOfContext(UtcTime utcTime)
        {
            if ((m_latestGsmScannedCarrierToInterference != null) && (m_latestGsmScannedCarrierToInterference.InContext))
            {
                m_latestGsmScannedCarrierToInterference = new GsmScannedCarrierToInterference(utcTime, ProviderInstanceIdentity);
                Send(m_latestGsmScannedCarrierToInterference);
            }
        }
    }
}
