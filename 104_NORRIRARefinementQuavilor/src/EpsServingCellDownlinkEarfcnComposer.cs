/*
 * Derives the serving cell downlink EARFCN from Quavilor reports and information elements. These
 * are offered in one choice alongside the base task. The LRRC serving cell, common basic
 * information, frequency band and DL-measurement EARFCN handlers only store values in fields. The
 * common cell information and LPHY neighbour cell handlers publish through CreateIfChanged.
 * Publishing from common cell information therefore depends on earlier arrivals having filled
 * those fields; until then it publishes nothing.
 */
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Quavilor;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Quavilor;
    using Band = NORRIRA.Business.Band;


namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    [ComposerDependency(MessageIdentity.QuavilorLrrcServingCellInfo)]
    [ComposerDependency(MessageIdentity.QuavilorCommonBasicInformation)]
    [ComposerDependency(MessageIdentity.QuavilorCommonCellInformation)]
    [ComposerDependency(MessageIdentity.QuavilorLphyNCellInfo)]
    [ComposerDependency(InformationElementIdentity.Quavilor_FrequencyBand)]
    [ComposerDependency(InformationElementIdentity.Quavilor_InternalDlMeasurementsEarfcn)]
    public class EpsServingCellDownlinkEarfcnComposer : Shared.EpsServingCellDownlinkEarfcnComposer
    {
        /// <summary>
        /// Band taken from the last decoded LRRC serving cell report, or overwritten from a
        /// DL-measurement EARFCN in the common cell handler; tested against null before use.
        /// </summary>
        Band m_lastReportedBand;
        /// <summary>
        /// Receive frequency, treated as megahertz when converted; zero means none seen yet,
        /// because only positive values are ever stored.
        /// </summary>
        uint m_latestRxFrequency;
        /// <summary>
        /// Latest valid frequency band element; an invalid element never replaces it.
        /// </summary>
        FrequencyBand m_latestFrequencyBand;
        /// <summary>
        /// Latest valid DL-measurement EARFCN element; an invalid element never replaces it.
        /// </summary>
        InternalDlMeasurementsEarfcn m_latestDlMeasurementsEarfcn;

        public EpsServingCellDownlinkEarfcnComposer()
            : base()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a type with an identity check, so a handler runs only for its
            // matching message or element.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<QuavilorLrrcServingCellInfoMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorLrrcServingCellInfo), OnQuavilorLrrcServingCellInfoMessage),
                ComposerTaskBuilder.Receive<QuavilorCommonBasicInformationMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorCommonBasicInformation), OnQuavilorCommonBasicInformationMessage),
                ComposerTaskBuilder.Receive<QuavilorCommonCellInformationMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorCommonCellInformation), OnQuavilorCommonCellInformationMessage),
                ComposerTaskBuilder.Receive<QuavilorLphyNCellInfoMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorLphyNCellInfo), OnQuavilorLphyNCellInfoMessage),
                ComposerTaskBuilder.Receive<FrequencyBand>(ie => ie.IsInformationElement(InformationElementIdentity.Quavilor_FrequencyBand), OnFrequencyBand),
                ComposerTaskBuilder.Receive<InternalDlMeasurementsEarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.Quavilor_InternalDlMeasurementsEarfcn), OnInternalDlMeasurementsEarfcn),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellDownlinkEarfcnComposer();
        }

        void OnQuavilorLrrcServingCellInfoMessage(QuavilorLrrcServingCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                m_lastReportedBand = Utility.ConvertQuavilorBand(msg.Band);
            }
        }

        void OnQuavilorCommonBasicInformationMessage(QuavilorCommonBasicInformationMessage msg)
        {
            // Zero frequencies are skipped so the previous positive value survives, keeping zero
            // as the none-yet marker tested in the common cell handler.
            if (msg.TryDecodeMessage() && msg.RxFrequency > 0)
            {
                m_latestRxFrequency = msg.RxFrequency;
            }
        }

        void OnQuavilorCommonCellInformationMessage(QuavilorCommonCellInformationMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                Band band;
                Earfcn earfcn;

                // Three sources are tried in priority order: explicit band plus receive frequency,
                // then the DL-measurement EARFCN, then last reported band plus frequency. Only the
                // first branch whose condition holds runs, even if it then yields no EARFCN.
                if (m_latestFrequencyBand.IsNotNullAndIsValid() && m_latestRxFrequency > 0)
                {
                    Frequency rxFrequency = new Frequency(m_latestRxFrequency, Unit.Megahertz);

                    // The element value is cast to Band; if the frequency gives no EARFCN in that
                    // band, nothing is published.
                    if (Lte.TryGetEarfcn((Band)m_latestFrequencyBand.Value, rxFrequency, out earfcn))
                    {
                        CreateIfChanged(msg.UtcTime, earfcn);
                    }
                }
                else if (m_latestDlMeasurementsEarfcn.IsNotNullAndIsValid())
                {
                    // The measured EARFCN is used directly. The band is then derived from it, and
                    // the field is overwritten whether or not the lookup succeeds, because an out
                    // argument is always assigned.
                    CreateIfChanged(msg.UtcTime, m_latestDlMeasurementsEarfcn.Value);
                    Lte.TryGetBand(m_latestDlMeasurementsEarfcn.Value, out m_lastReportedBand);
                }
                else if (m_lastReportedBand != null && m_latestRxFrequency > 0)
                {
                    //Checks if EARFCN fits last reported band.

                    Frequency rxFrequency = new Frequency(m_latestRxFrequency, Unit.Megahertz);

                    // Round trip: frequency to EARFCN in the last band, then EARFCN back to a
                    // band. Publishing happens only when both lookups succeed and the bands match.
                    if (Lte.TryGetEarfcn(m_lastReportedBand, rxFrequency, out earfcn) && Lte.TryGetBand(earfcn, out band))
                    {
                        if (band != null && band == m_lastReportedBand)
                        {
                            CreateIfChanged(msg.UtcTime, earfcn);
                        }
                    }
                }
            }
        }

        void OnQuavilorLphyNCellInfoMessage(QuavilorLphyNCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The serving EARFCN is published only when Utility.IsReportValid accepts the
                // report.
                if (Utility.IsReportValid(msg))
                {
                    CreateIfChanged(msg.UtcTime, new Earfcn((int)msg.ServingCellInfo.Earfcn));
                }
                else
                {
                    // Otherwise the value is marked out of context at the message time.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        void OnInternalDlMeasurementsEarfcn(InternalDlMeasurementsEarfcn ie)
        {
            // Invalid elements are dropped so they cannot replace the last valid one.
            if (ie.IsNotNullAndIsValid())
            {
                m_latestDlMeasurementsEarfcn = ie;
            }
        }

        void OnFrequencyBand(FrequencyBand ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                m_latestFrequencyBand = ie;
            }
        }
    }
}
