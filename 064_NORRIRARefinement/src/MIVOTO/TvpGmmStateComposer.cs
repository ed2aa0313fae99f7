/*
 * Builds the TVP GMM state from decoded TvpGmmStatusReport messages and marks it out of context
 * when equipment disconnects or a valid Mode of Phone arrives. OnActivate offers three receivers
 * in one choice, one for each dependency declared in the attributes. Each handler passes the
 * incoming time to the base class's CreateIfChanged or CreateOutOfContext.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerDependency(MessageIdentity.TvpGmmStatusReport)]
    [ComposerProducerIdentity(ProducerIdentity.MIVOTO)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    public class TvpGmmStateComposer : NORRIRA.InformationElement.TvpGmmStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TvpGmmStatusReport>(
                    msg => msg.IsMessage(MessageIdentity.TvpGmmStatusReport),
                    OnTvpGmmStatusReportMessage),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<Mode>(
                    ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                    OnMode));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TvpGmmStateComposer();
        }

        private void OnTvpGmmStatusReportMessage(TvpGmmStatusReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A report can hold several contents; each one that carries a GMM state is passed
                // on in list order with the same message time.
                foreach (var content in msg.Contents)
                {
                    if (content.OptionalgmmState != null)
                    {
                        // The decoded state number is cast straight into TvpGmmStateValue, with no
                        // range check here.
                        CreateIfChanged(msg.UtcTime, (TvpGmmStateValue)content.OptionalgmmState.GmmState);
                    }
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect always marks the state out of context, whatever the element's contents.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnMode(Mode ie)
        {
            // Null or invalid Mode elements, and any mode other than Phone, are ignored.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value == ModeValue.Phone)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
