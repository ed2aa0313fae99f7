// Written: the constructors that the elements and descriptors of TdscdmaDpchIscpWorst.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using System.Globalization;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaDpchIscpWorst
    {
        public TdscdmaDpchIscpWorst(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalCodePower), TdscdmaDpchIscpWorstDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaDpchIscpWorst(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalCodePower value)
            : base(value, TdscdmaDpchIscpWorstDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
