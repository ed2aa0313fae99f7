using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.General;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Datang
{ /// <summary>
  /// Defines the <see cref="EgprsWindowSizeUplinkComposer" />
  /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class EgprsWindowSizeUplinkComposer : Shared.EgprsWindowSizeUplinkComposer
    {
        /// <summary>
        /// OnActivate
        /// </summary>
        /// <returns>The <see cref="IComposerTask"/></returns>
        protected override IComposerTask OnActivate()
        {
            // No Datang message feeds this value, so only the shared base task runs.
            return ComposerTaskBuilder.Choice(BaseComposerTask);
        }

        /// <summary>
        /// OnCreateDefault
        /// </summary>
        /// <returns>The <see cref="IComposer"/></returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns the Datang subclass, so a default instance keeps the Datang producer
            // identity.
            return new EgprsWindowSizeUplinkComposer();
        }
    }
}
