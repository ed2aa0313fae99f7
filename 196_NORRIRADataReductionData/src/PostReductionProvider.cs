/*
 * Post-reduction provider tagged for the DataN2 producer; on activation it adds a
 * DropAllPacketsFilter through the base class's AddFilter.
 */
using Microsoft.Practices.Unity;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataReduction.Data
{
    [ProducerIdentity(ProducerIdentity.DataN2)]
    public class PostReductionProvider : DataReduction.PostReductionProvider
    {
        public PostReductionProvider(IUnityContainer container)
            : base(container)
        {
        }

        protected sealed override void OnActivate()
        {
            this.AddFilter<DropAllPacketsFilter>();
        }
    }

}
