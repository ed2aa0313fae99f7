using NORRIRA.DataModel;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Route;
namespace NORRIRA.Refinement
{
    public class PostProcessingProvider : Provider
    {
        private IServiceProviderInformation provider;
        protected override IDataReductionIterator<IIdentifiable> OnCreateTransformationIterator()
        {
          return new ReactiveDataReductionIterator<IIdentifiable>(false);
        }
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                provider.Detach();
                provider = null;
            }
            base.OnDispose(disposing);
        }
    }
}
