// Written: the constructors that the elements and descriptors of EutranRrcConnectionReleaseRedirectedSuccess.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class EutranRrcConnectionReleaseRedirectedSuccessDescriptor
    {
        private EutranRrcConnectionReleaseRedirectedSuccessDescriptor()
        {
            Initialize();
        }
    }

    partial class EutranRrcConnectionReleaseRedirectedSuccess
    {
        public EutranRrcConnectionReleaseRedirectedSuccess(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranRrcConnectionReleaseRedirectedSuccessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranRrcConnectionReleaseRedirectedSuccess(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EutranRrcConnectionReleaseRedirectResultInformation value)
            : base(value, EutranRrcConnectionReleaseRedirectedSuccessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EutranRrcConnectionReleaseRedirectedSuccess(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new EutranRrcConnectionReleaseRedirectResultInformation(contract), EutranRrcConnectionReleaseRedirectedSuccessDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
