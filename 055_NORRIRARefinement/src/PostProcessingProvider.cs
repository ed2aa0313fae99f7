/*
 * Presents a route's service provider information as a Provider. The base constructor takes its
 * identities, model identity and producer identities from that information, and the constructor
 * attaches OnElement so elements it delivers reach this provider. Disposing detaches the handler
 * and drops the reference.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Route;
namespace NORRIRA.Refinement
{
    public class PostProcessingProvider : Provider
    {
        private IServiceProviderInformation provider;

        /// <summary>
        /// The provider of a route's service provider: its elements come from the route's reader.
        /// </summary>
        public PostProcessingProvider(IServiceProviderInformation provider, Microsoft.Practices.Unity.IUnityContainer container)
            : base(provider.ServerInstanceIdentity, provider.CompoundIdentity, provider.Model.Identity, provider.ProducerIdentities, container)
        {
            this.provider = provider;
            // Attaching in the constructor means elements can arrive as soon as construction
            // finishes. OnDispose undoes this link with Detach.
            provider.Attach(OnElement);
        }
        protected override IDataReductionIterator<IIdentifiable> OnCreateTransformationIterator()
        {
          return new ReactiveDataReductionIterator<IIdentifiable>(false);
        }
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Detach runs before the field is nulled so the information object no longer calls
                // back into a disposed provider.
                provider.Detach();
                provider = null;
            }
            base.OnDispose(disposing);
        }
    }
}
