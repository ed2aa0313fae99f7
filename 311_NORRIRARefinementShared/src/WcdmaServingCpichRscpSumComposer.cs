/*
 * Turns a two-entry per-antenna serving CPICH RSCP element into one RSCP value, and emits an
 * out-of-context result when equipment disconnects. OnActivate routes each incoming element to one
 * of two handlers. Every handled element yields exactly one output, either Create with a value or
 * CreateOutOfContext, stamped with the incoming element's UtcTime.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.WcdmaServingCpichRscpPerAntenna)]
    [ComposerProducerIdentity(ProducerIdentity.Global)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class WcdmaServingCpichRscpSumComposer : NORRIRA.InformationElement.WcdmaServingCpichRscpSumComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice takes whichever of the two declared dependencies arrives next and dispatches
            // it to the matching handler.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<WcdmaServingCpichRscpPerAntenna>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCpichRscpPerAntenna), OnWcdmaServingCpichRscpPerAntenna));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaServingCpichRscpSumComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaServingCpichRscpPerAntenna(WcdmaServingCpichRscpPerAntenna ie)
        {
            if (InformationElement.IsNotNullAndInContext(ie))
            {
                // With both keys 0 and 1 valid, the two entries are combined through AddLinear;
                // otherwise the first valid single entry is passed through, checking index 0
                // before index 1.
                if (ie.IsKeyValid(0) && ie.IsKeyValid(1))
                {
                    ReceivedSignalCodePower wcdmaServingCpichRscpSum = ie.Value[0].AddLinear(true, ie.Value[1]);

                    if (wcdmaServingCpichRscpSum.IsValid)
                    {
                        this.Create(ie.UtcTime, wcdmaServingCpichRscpSum);
                    }
                    else
                    {
                        // An invalid combined result is not replaced by either single entry; it
                        // produces an out-of-context output instead.
                        this.CreateOutOfContext(ie.UtcTime);
                    }
                }
                else if (ie.Value[0].IsValid)
                {
                    this.Create(ie.UtcTime, ie.Value[0]);
                }
                else if (ie.Value[1].IsValid)
                {
                    this.Create(ie.UtcTime, ie.Value[1]);
                }
                else
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // An element that is not in context is forwarded as out of context at its own
                // time.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
