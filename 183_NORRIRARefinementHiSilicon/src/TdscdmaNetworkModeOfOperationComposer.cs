using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Refinement composer class which is responsible for producing the IE Tdscdma Network Mode of Operation
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaNetworkModeOfOperationComposer : Shared.TdscdmaNetworkModeOfOperationComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Only the shared base task runs; no chipset-specific message is received for this
            // value.
            return base.BaseComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this subclass so new instances keep its producer attribute.
            return new TdscdmaNetworkModeOfOperationComposer();
        }

        public TdscdmaNetworkModeOfOperationComposer()
        {
        }
    }
}
