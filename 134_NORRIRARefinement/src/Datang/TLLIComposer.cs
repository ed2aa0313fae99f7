/*
 * Ties the shared TLLI composer to the Datang producer and keeps its inherited behaviour
 * unchanged.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.General;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
namespace NORRIRA.Refinement.Datang
{ /// <summary>
  /// Defines the <see cref="TLLIComposer" />
  /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class TLLIComposer : Shared.TLLIComposer
    {
        /// <summary>
        /// OnActivate
        /// </summary>
        /// <returns>The <see cref="IComposerTask"/></returns>
        protected override IComposerTask OnActivate()
        {
            // Only the inherited base task runs, because this class receives no Datang message.
            return BaseComposerTask;
        }

        /// <summary>
        /// OnCreateDefault
        /// </summary>
        /// <returns>The <see cref="IComposer"/></returns>
        protected override IComposer OnCreateDefault()
        {
            // The default composer is a new instance of this Datang subclass, so it carries the
            // same producer attribute as every other instance.
            return new TLLIComposer();
        }
    }
}
