/*
 * Reduction provider tagged for both the ServiceReplayer and DataN2 producers; its sealed
 * OnActivate is empty, so it adds no filters itself.
 */
using Microsoft.Practices.Unity;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataReduction.Data
{
    [ProducerIdentity(ProducerIdentity.ServiceReplayer)]
    [ProducerIdentity(ProducerIdentity.DataN2)]
    public class ReductionProvider : DataReduction.ReductionProvider
    {
        public ReductionProvider(IUnityContainer container)
            : base(container)
        {
        }

        protected sealed override void OnActivate()
        {
        }
    }

}
