using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.IntersystemNeighbor;

namespace NORRIRA.Refinement.Qualcomm.IntersystemNeighbor
{
    /// <summary>
    /// Composer for intersystem neighbor TDSCDMA UARFCN.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class IntersystemTdscdmaNeighborUarfcnComposer : Refinement.Shared.IntersystemNeighbor.IntersystemTdscdmaNeighborUarfcnComposer
    {
        /// <summary>
        /// Creates the default IEs.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            // This type adds no message handling of its own. It only makes the shared composer
            // produce instances of this Qualcomm type.
            return new IntersystemTdscdmaNeighborUarfcnComposer();
        }
    }
}
