using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.General;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Datang.GprsChannel
{ /// <summary>
  /// Defines the <see cref="GrrStateComposer" />
  /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class GrrStateComposer : Shared.GprsChannel.GrrStateComposer
    {
        /// <summary>
        /// OnActivate
        /// </summary>
        /// <returns>The <see cref="IComposerTask"/></returns>
        protected override IComposerTask OnActivate()
        {
            // The GRR state comes entirely from the shared base behaviour.
            return BaseComposerTask;
        }

        /// <summary>
        /// OnCreateDefault
        /// </summary>
        /// <returns>The <see cref="IComposer"/></returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns the Datang subclass, so a default instance keeps the Datang producer
            // identity.
            return new GrrStateComposer();
        }
    }
}
