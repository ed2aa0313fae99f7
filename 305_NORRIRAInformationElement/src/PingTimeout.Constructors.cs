// Written: the constructors that the elements and descriptors of PingTimeout.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System.Globalization;

    partial class PingTimeout
    {
        public PingTimeout(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PingTimeoutDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PingTimeout(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PingInformation value)
            : base(value, PingTimeoutDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
