/*
 * Produces speed from PCTEL GPS responses, gated by the latest fix indicator element, beside the
 * shared composer task. Each fix indicator is stored, and one that is out of context or None marks
 * speed out of context at its time. A decoded GPS response passes its velocity to CreateIfChanged
 * while the stored fix is valid, and otherwise creates an out-of-context speed.
 */
using NORRIRA.Decoder.Messages.Pctel;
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
    public class SpeedComposer : Shared.SpeedComposer
    {
        /// <summary>
        /// Null before any fix indicator arrives; FixValid then returns false.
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
            return new SpeedComposer();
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
                // Unlike position, speed gets an explicit out-of-context value for each response
                // that arrives without a valid fix.
                if (PositionUtility.FixValid(currentFixIndicator))
                {
                    CreateIfChanged(msg.UtcTime, msg.Velocity);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
