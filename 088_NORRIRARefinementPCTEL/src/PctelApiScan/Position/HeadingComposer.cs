/*
 * Turns decoded GPS data messages into heading values in degrees, gated by the latest fix
 * indicator element of the Norrira_88_Position_2 kind. OnActivate joins the base class's shared
 * task with two receivers. The fix handler stores each element in a field that the GPS handler
 * reads, so the most recently received indicator decides the outcome for each heading message.
 */
using Heading = NORRIRA.Business.Positioning.Heading;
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
    [ComposerProducerIdentity(Identities.PctelApiSpeed)]
    [ComposerDependency(InformationElementId.Norrira_88_Position_2)]
    [ComposerDependency(MessageId.GpsData)]
    public class HeadingComposer : NORRIRA.Refinement.Shared.HeadingComposer
    {
        /// <summary>
        /// Most recent fix indicator; null until the first one arrives, and replaced by every later
        /// one.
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

            return new HeadingComposer();
        }

        void OnPositionFixIndicator(FixIndicator ie)
        {

            currentFixIndicator = ie;
            // An indicator that is out of context or NotAvailable marks the heading out of context
            // at once, stamped with the indicator's own time, instead of waiting for the next GPS
            // message.
            if (!ie.InContext || ie.Value == NORRIRA.Business.Positioning.FixIndicator.NotAvailable)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        void OnPctelApiGpsData(PctelApiGpsDataMessage msg)
        {


            // A message that fails to decode produces no output.
            if (msg.TryDecodeMessage())
            {

                if (PositionUtility.FixValid(currentFixIndicator))
                {

                    CreateIfChanged(msg.UtcTime,new Heading(msg.Heading, Unit.Degree));
                }
                else
                {

                    // The message decoded but the fix is not valid, so the heading is marked out
                    // of context at the message's time.
                    CreateOutOfContext(msg.UtcTime);
                }
            }


        }
    }
}
