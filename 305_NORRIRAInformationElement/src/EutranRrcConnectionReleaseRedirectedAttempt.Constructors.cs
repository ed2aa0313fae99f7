// Written: the constructors that the elements and descriptors of EutranRrcConnectionReleaseRedirectedAttempt.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class EutranRrcConnectionReleaseRedirectedAttempt
    {
        public EutranRrcConnectionReleaseRedirectedAttempt(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranRrcConnectionReleaseRedirectedAttemptDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranRrcConnectionReleaseRedirectedAttempt(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EutranRrcConnectionReleaseInformation value)
            : base(value, EutranRrcConnectionReleaseRedirectedAttemptDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EutranRrcConnectionReleaseRedirectedAttempt(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new EutranRrcConnectionReleaseInformation(contract), EutranRrcConnectionReleaseRedirectedAttemptDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
