/*
 * Registers the shared GSM cell-change composer for NorvelioGsmHandoverPerformance messages and
 * adds no Norvelio-specific handling.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
namespace NORRIRA.Refinement.Norvelio.Internal
{
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Messages.Norvelio;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Business;

    [ComposerProducerIdentity(ProducerIdentity.Common)]
    [ComposerDependency(MessageIdentity.NorvelioGsmHandoverPerformance)]
    public class GsmCellChangeComposer : Shared.Internal.GsmCellChangeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The inherited task is returned unchanged, so all processing of the declared message
            // happens in the base class.
            return BaseComposerTask;
        }
        /// <summary>
        /// Returns this subclass so that default instances keep the Norvelio registration.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmCellChangeComposer();
        }
    }
}
