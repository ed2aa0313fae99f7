/*
 * Maps the MIVOTO TvpGmmState element to the vendor-common GMM state, on top of the base task.
 * OnTvpGmmState translates each valid element, falling back to ConvertToVendorCommon for values
 * its switch does not name. An element that fails the validity check marks the value out of
 * context instead.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerDependency(InformationElementIdentity.TvpGmmState)]
    [ComposerProducerIdentity(ProducerIdentity.MIVOTO)]
    public class VendorCommonGmmStateComposer : Shared.VendorCommonGmmStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TvpGmmState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.TvpGmmState),
                    OnTvpGmmState),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new VendorCommonGmmStateComposer();
        }

        private void OnTvpGmmState(TvpGmmState ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Null, Deregistered, RegisteredInitiated and Registered map one to one to the
                // vendor-common values of the same name.
                switch (ie.Value)
                {
                    case TvpGmmStateValue.Null:
                        CreateIfChanged(ie.UtcTime, VendorCommonGmmStateValue.Null);
                        break;
                    case TvpGmmStateValue.Deregistered:
                        CreateIfChanged(ie.UtcTime, VendorCommonGmmStateValue.Deregistered);
                        break;
                    case TvpGmmStateValue.RegisteredInitiated:
                        CreateIfChanged(ie.UtcTime, VendorCommonGmmStateValue.RegisteredInitiated);
                        break;
                    case TvpGmmStateValue.Registered:
                        CreateIfChanged(ie.UtcTime, VendorCommonGmmStateValue.Registered);
                        break;
                    default:
                        // Only values other than the four above reach here. DeregisteredInitiated
                        // becomes Deregistered, RoutingAreaUpdatingInitiated becomes Registered,
                        // and any other value becomes Deregistered.
                        CreateIfChanged(ie.UtcTime, ConvertToVendorCommon(ie.Value));
                        break;
                }
            }
            else
            {
                // An element that fails IsNotNullAndIsValid puts the state out of context at its
                // own time.
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// This is a static lookup from TVP to vendor-common GMM states, and any value without its
        /// own case returns Deregistered.
        /// </summary>
        private static VendorCommonGmmStateValue ConvertToVendorCommon(TvpGmmStateValue value)
        {
            switch (value)
            {
                case TvpGmmStateValue.Null:
                    return VendorCommonGmmStateValue.Registered;
                case TvpGmmStateValue.Deregistered:
                    return VendorCommonGmmStateValue.Deregistered;
                case TvpGmmStateValue.DeregisteredInitiated:
                    return VendorCommonGmmStateValue.Deregistered;
                case TvpGmmStateValue.RegisteredInitiated:
                    return VendorCommonGmmStateValue.RegisteredInitiated;
                case TvpGmmStateValue.Registered:
                    return VendorCommonGmmStateValue.RegisteredInitiated;
                case TvpGmmStateValue.RoutingAreaUpdatingInitiated:
                    return VendorCommonGmmStateValue.Registered;
                default:
                    return VendorCommonGmmStateValue.Deregistered;
            }
        }
    }
}
