/*
 * Qualcomm-tagged variant of the shared TD-SCDMA neighbor cell parameter ID composer; it inherits
 * all message handling and overrides only default-instance creation.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.IntersystemNeighbor
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    public class IntersystemTdscdmaNeighborCellParameterIdComposer : Shared.IntersystemNeighbor.IntersystemTdscdmaNeighborCellParameterIdComposer
    {
        #region Constructors (1) 

        public IntersystemTdscdmaNeighborCellParameterIdComposer()
        {
        }

        #endregion Constructors 

        #region Methods (1) 

        // Protected Methods (1) 

        protected override IComposer OnCreateDefault()
        {
            // Returns this subclass, so a default-created composer keeps the Qualcomm producer
            // identity attribute.
            return new IntersystemTdscdmaNeighborCellParameterIdComposer();
        }

        #endregion Methods 
    }
}
