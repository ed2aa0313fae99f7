// Written: the constructors that the elements and descriptors of PingStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Net;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Data;

    partial class PingStart
    {
        public PingStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PingStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PingStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PingStartInformation value)
            : base(value, PingStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
