// Written: the constructors that the elements and descriptors of PingRoundtripTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using System.Globalization;

    partial class PingRoundtripTime
    {
        public PingRoundtripTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PingRoundtripTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PingRoundtripTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PingInformation value)
            : base(value, PingRoundtripTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
