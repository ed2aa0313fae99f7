/*
 * Emits speed in kilometres per hour from decoded GPS data messages, gated by the latest
 * Norrira_88_Position_2 fix indicator. The fix handler stores each indicator and marks speed out
 * of context immediately if the indicator is out of context or NotAvailable. The GPS handler reads
 * the stored indicator: under a valid fix it emits the velocity, otherwise it emits an
 * out-of-context record.
 */
using Speed = NORRIRA.Business.Positioning.Speed;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Utility;
using NORRIRA.Refinement.Shared;
using FixIndicator = NORRIRA.InformationElement.FixIndicator;

namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Position
{
    [ComposerDependency(InformationElementId.Norrira_88_Position_2)]
    [ComposerProducerIdentity(Identities.PctelApiSpeed)]
    [ComposerDependency(MessageId.GpsData)]
    public class SpeedComposer : NORRIRA.Refinement.Shared.SpeedComposer
    {
        /// <summary>
        /// Shared between the two handlers; null until the first fix indicator arrives.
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
            return new SpeedComposer();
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

            // A message that fails to decode is ignored and produces no output.
            if (msg.TryDecodeMessage())
            {

                if (PositionUtility.FixValid(currentFixIndicator))
                {
                    // The message's Velocity is wrapped as kilometres per hour without any
                    // conversion.
                    CreateIfChanged(msg.UtcTime, new Speed(msg.Velocity, Unit.Kph));
                }
                else
                {

                    CreateOutOfContext(msg.UtcTime);
                }
            }

        }
    }
}
