/*
 * Raises an event when the EPS transmission mode value differs from the one seen just before.
 * Every received element is stored in latestEpsTransmissionMode, and the next element is compared
 * against it. The first element only sets the baseline, because the stored value is still null
 * then. An event carries the new element's time and value.
 */
namespace NORRIRA.Refinement.Shared.Event.Misc
{
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

[ComposerDependency(InformationElementIdentity.EpsTransmissionMode)]
[ComposerProducerIdentity(ProducerIdentity.EventAssembly)]
public sealed class EpsTransmissionModeChangedComposer : NORRIRA.InformationElement.EpsTransmissionModeChangedComposer
{
    private EpsTransmissionMode latestEpsTransmissionMode;

    protected override IComposerTask OnActivate()
    {
        return ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<EpsTransmissionMode>(ie => ie.IsInformationElement(InformationElementIdentity.EpsTransmissionMode), this.OnEpsTransmissionMode));
    }

    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
    {
        return new EpsTransmissionModeChangedComposer();
    }

    private void OnEpsTransmissionMode(EpsTransmissionMode ie)
    {
        // Both the new and the stored element must be non-null and in context. Example: modes A
        // then B produce one event with B, while A then A produce none.
        if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestEpsTransmissionMode) && !object.Equals(ie.Value, this.latestEpsTransmissionMode.Value))
        {
            this.Create(ie.UtcTime, ie.Value);
        }

        // The element is stored even when the check failed, so an out-of-context element becomes
        // the baseline for the next comparison.
        this.latestEpsTransmissionMode = ie;
    }
}
}
