/*
 * Reports whether an MCCH is configured on the serving cell. Each decoded MBSFN area configuration
 * yields true when its PMCH info list has any entry, and a serving cell identity element calls
 * CreateOutOfContext.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    using Decoder.Messages.L3Eps;
    using NORRIRA.InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(MessageIdentity.EpsMbsfnAreaConfiguration)]
    public sealed class EpsMcchConfiguredComposer :
        NORRIRA.InformationElement.EpsMcchConfiguredComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), OnEpsServingCellIdentity),
                ComposerTaskBuilder.Receive<EpsMbsfnAreaConfiguration>(msg => msg.IsMessage(MessageIdentity.EpsMbsfnAreaConfiguration), OnEpsMbsfnAreaConfiguration));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMcchConfiguredComposer();
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsMbsfnAreaConfiguration(EpsMbsfnAreaConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // For example, a list size of 2 gives true and 0 gives false. The flag is passed
                // on every decode, so repeated equal values are left to CreateIfChanged. An
                // undecodable message produces nothing.
                bool mcchConfigured = msg.pmch_InfoList_r9._sequence_1_size > 0;
                CreateIfChanged(msg.UtcTime,mcchConfigured);
            }
        }
    }
}
