/*
 * Turns the RDCCH radio configuration information element into a text state. OnActivate listens
 * only for that element and does not add the base composer task. OnCdmaRdcchRadioConfiguration
 * emits "Not Used" for a value of 0 and "Used" for any other value. An element that fails the null
 * and in-context check gives an out-of-context result instead.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using Composer;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement;
    using Shared;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm), ComposerDependency(InformationElementIdentity.CdmaRdcchRadioConfiguration)]
    public class CdmaRdcchEnabledComposer : NORRIRA.Refinement.Shared.CdmaRdcchEnabledComposer
    {
        private const string NotUsed = "Not Used";
        private const string Used = "Used";

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<CdmaRdcchRadioConfiguration>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaRdcchRadioConfiguration), new ComposerHandler<CdmaRdcchRadioConfiguration>(this.OnCdmaRdcchRadioConfiguration)) });
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaRdcchEnabledComposer();
        }

        private void OnCdmaRdcchRadioConfiguration(CdmaRdcchRadioConfiguration ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Only zero maps to Not Used, so values 1 and 3 both yield Used.
                if (ie.Value == 0)
                {
                    base.CreateIfChanged(ie.UtcTime, "Not Used");
                }
                else
                {
                    base.CreateIfChanged(ie.UtcTime, "Used");
                }
            }
            else
            {
                // This path covers every element the check above rejects, so no text state is
                // emitted for it.
                base.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
