/*
 * Emits the satellite count from decoded GPS data messages, gated by the latest fix indicator
 * element of the Norrira_88_Position_2 kind. The fix handler stores each indicator in a shared
 * field. It also marks the count out of context straight away when the indicator is out of context
 * or NotAvailable. The GPS handler passes the decoded count to UpdateNumberOfSatellites, which
 * checks that field.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Utility;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Position
{
    [ComposerDependency(InformationElementId.Norrira_88_Position_2)]
    [ComposerDependency(MessageId.GpsData)]
    [ComposerProducerIdentity(Identities.PctelApiSpeed)]
    public class NumberOfSatellitesComposer : NORRIRA.Refinement.Shared.NumberOfSatellitesComposer
    {
        /// <summary>
        /// Last received fix indicator, null before the first one; read only by
        /// UpdateNumberOfSatellites.
        /// </summary>
        FixIndicator currentFixIndicator = null;

        protected override IComposerTask OnActivate()
        {

            return ComposerTaskBuilder.Choice
            (
                SharedComposerTask,
                ComposerTaskBuilder.Receive<FixIndicator>
                (
                    ie => ie.IsInformationElement(InformationElementId.Norrira_88_Position_2),
                    OnPositionFixIndicator
                ),
                ComposerTaskBuilder.Receive<PctelApiGpsDataMessage>
                (
                    msg => msg.IsMessage(MessageId.GpsData),
                    OnPctelApiGpsData
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {

            return new NumberOfSatellitesComposer();
        }

        void OnPositionFixIndicator(FixIndicator ie)
        {

            currentFixIndicator = ie;
            if (!ie.InContext || ie.Value == NORRIRA.Business.Positioning.FixIndicator.NotAvailable)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        void OnPctelApiGpsData(PctelApiGpsDataMessage msg)
        {

            // Undecodable messages are dropped without emitting anything.
            if (msg.TryDecodeMessage())
            {
                UpdateNumberOfSatellites(msg.UtcTime, msg.NumberOfSatellites);
            }

        }

        void UpdateNumberOfSatellites(UtcTime utcTime, int numberOfSatellites)
        {

            // With a valid fix the raw integer count is passed on; otherwise the count is marked
            // out of context at the message's time.
            if (PositionUtility.FixValid(currentFixIndicator))
            {

                CreateIfChanged(utcTime,numberOfSatellites);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }
    }
}
