// Written: the constructors that the elements and descriptors of PingEnd.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;

namespace NORRIRA.InformationElement
{
    partial class PingEndDescriptor
    {
        private PingEndDescriptor()
            : base(string.Empty)
        {
        }
    }

    partial class PingEnd
    {
        public PingEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PingEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PingEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Refinement.Utility.ServiceEndItem<PingResultInformation> value)
            : base(value, PingEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PingEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Domain.ServiceModel.ServiceStatus status, PingResultInformation value)
            : base(new NORRIRA.Refinement.Utility.ServiceEndItem<PingResultInformation>(status, value), PingEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
