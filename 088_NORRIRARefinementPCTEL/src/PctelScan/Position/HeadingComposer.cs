/*
 * Produces the heading from PCTEL GPS responses, gated by the most recent fix indicator element,
 * alongside the shared composer task. The fix indicator handler stores the element and marks
 * heading out of context when the element is out of context or None. Each decoded GPS response
 * then passes its heading to CreateIfChanged while that stored fix is valid, and otherwise creates
 * an out-of-context heading.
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
    public class HeadingComposer : Shared.HeadingComposer
    {
        /// <summary>
        /// Null until the first fix indicator arrives; PositionUtility.FixValid treats null as
        /// invalid, so GPS responses before then give an out-of-context heading.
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
            return new HeadingComposer();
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
                if (PositionUtility.FixValid(currentFixIndicator))
                {
                    CreateIfChanged(msg.UtcTime, msg.Heading);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
