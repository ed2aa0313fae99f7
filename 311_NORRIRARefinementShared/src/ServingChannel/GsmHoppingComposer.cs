/*
 * Decides whether the GSM serving channel hops from which of the MAIO and TCH ARFCN elements are
 * valid. The two receive handlers only store the latest element and set updateHopping.
 * OnFinalCompose2 then evaluates once per producer input, at that input's time, and clears the
 * flag. A valid MAIO alone composes On, a valid TCH ARFCN alone composes Off, and both or neither
 * mark the value out of context.
 */
namespace NORRIRA.Refinement.Shared.ServingChannel
{
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.GsmHopping)]
    [ComposerDependency(InformationElementIdentity.GsmMaio)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnTch)]
    [ComposerDependency(MessageIdentity.GsmChannelReport)]
    public sealed class GsmHoppingComposer : NORRIRA.InformationElement.GsmHoppingComposer
    {
        private GsmMaio gsmMaio;
        private GsmArfcnTch gsmArfcnTch;
        /// <summary>
        /// True when a MAIO or TCH ARFCN arrived since the last final compose; OnGsmArfcnTch also
        /// reads it to tell whether a MAIO may have come with the same input.
        /// </summary>
        private bool updateHopping;

        public GsmHoppingComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GsmMaio>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmMaio),
                    new ComposerHandler<GsmMaio>(OnGsmMaio)),
                ComposerTaskBuilder.Receive<GsmArfcnTch>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnTch),
                    new ComposerHandler<GsmArfcnTch>(OnGsmArfcnTch)));
        }

        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            // The base step runs first in every case; the hopping decision is skipped when neither
            // element arrived since the last compose.
            base.OnFinalCompose2(producerInput);
            if (updateHopping == false)
            {
                return;
            }

            this.UpdateHopping(producerInput.UtcTime);
            updateHopping = false;
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmHoppingComposer();
        }

        private void OnGsmArfcnTch(GsmArfcnTch ie)
        {
            // A valid TCH ARFCN without a MAIO from the same input means the old MAIO no longer
            // applies.
            if (updateHopping == false && InformationElement.IsNotNullAndIsValid(ie))
            {
                gsmMaio = null;
            }

            gsmArfcnTch = ie;
            updateHopping = true;
        }

        private void OnGsmMaio(GsmMaio ie)
        {
            gsmMaio = ie;
            updateHopping = true;
        }

        private void UpdateHopping(NORRIRA.DataModel.UtcTime time)
        {
            // The four cases follow from the two validity checks; an invalid element counts the
            // same as a missing one.
            if (InformationElement.IsNotNullAndIsValid(gsmMaio))
            {
                if (!InformationElement.IsNotNullAndIsValid(gsmArfcnTch))
                {
                    this.CreateIfChanged(time, GsmHoppingValue.On);
                }
                else
                {
                    this.CreateOutOfContext(time);
                }
            }
            else
            {
                if (InformationElement.IsNotNullAndIsValid(gsmArfcnTch))
                {
                    this.CreateIfChanged(time, GsmHoppingValue.Off);
                }
                else
                {
                    this.CreateOutOfContext(time);
                }
            }
        }
    }
}
