using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.General;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Datang
{ /// <summary>
  /// Defines the <see cref="CodingSchemeComposer" />
  /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class CodingSchemeComposer : Shared.CodingSchemeComposer
    {
        /// <summary>
        /// OnActivate
        /// </summary>
        /// <returns>The <see cref="IComposerTask"/></returns>
        protected override IComposerTask OnActivate()
        {
            // The coding scheme comes entirely from the shared base behaviour.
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
            return new CodingSchemeComposer();
        }
    }
}
