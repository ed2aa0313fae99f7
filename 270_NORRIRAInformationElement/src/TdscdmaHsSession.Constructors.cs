// Written: the constructors that the elements and descriptors of TdscdmaHsSession.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using System;
using ExtendsYesNo=NORRIRA.Business.ExtendsYesNo;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHsSession
    {
        public TdscdmaHsSession(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(YesNo), TdscdmaHsSessionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsSession(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, YesNo value)
            : base(value, TdscdmaHsSessionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
