/*
 * Produces the satellite count from PCTEL GPS responses, gated by the latest fix indicator
 * element, next to the shared composer task. One handler stores each fix indicator and marks the
 * count out of context when that fix is out of context or None. A decoded GPS response then goes
 * through UpdateNumberOfSatellites, which checks the stored fix before creating a value.
 */
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Utility;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Position
{
    [ComposerProducerIdentity(ProducerIdentity.PCTELGpsReceiver)]
    [ComposerProducerIdentity(ProducerIdentity.PctelScanPosition)]
    [ComposerDependency(MessageIdentity.GpsMessageReponse)]
    [ComposerDependency(InformationElementIdentity.FixIndicator)]
    public class NumberOfSatellitesComposer : Shared.NumberOfSatellitesComposer
    {
        /// <summary>
        /// Stays null until a fix indicator arrives, which FixValid reads as no fix.
        /// </summary>
        FixIndicator currentFixIndicator;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                SharedComposerTask,
                ComposerTaskBuilder.Receive<FixIndicator>(ie => ie.IsInformationElement(InformationElementIdentity.FixIndicator), OnPositionFixIndicator),
                ComposerTaskBuilder.Receive<GpsMessageResponse>(msg => msg.IsMessage(MessageIdentity.GpsMessageReponse), OnPctelGpsMessageResponse)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new NumberOfSatellitesComposer();
        }

        private void OnPositionFixIndicator(FixIndicator ie)
        {
            currentFixIndicator = ie;

            if (!ie.InContext || ie.Value == NORRIRA.Business.Positioning.FixIndicator.None)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnPctelGpsMessageResponse(GpsMessageResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                UpdateNumberOfSatellites(msg.UtcTime, msg.NumberOfSatellites);
            }
        }

        private void UpdateNumberOfSatellites(UtcTime utcTime, int numberOfSatellites)
        {
            // Example: with a stored 3D fix, counts 7, 7, 8 pass to CreateIfChanged; once a None
            // fix arrives, the next response yields out of context instead of its count.
            if (PositionUtility.FixValid(currentFixIndicator))
            {
                CreateIfChanged(utcTime, numberOfSatellites);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }
    }
}
