// Written: the constructors that the elements and descriptors of TdscdmaReceivedPduNumber.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    partial class TdscdmaReceivedPduNumber
    {
        public TdscdmaReceivedPduNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), TdscdmaReceivedPduNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaReceivedPduNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, TdscdmaReceivedPduNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
