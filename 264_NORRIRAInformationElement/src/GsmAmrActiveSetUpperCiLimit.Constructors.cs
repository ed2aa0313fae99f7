// Written: the constructors that the elements and descriptors of GsmAmrActiveSetUpperCiLimit.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;

    partial class GsmAmrActiveSetUpperCiLimit
    {
        public GsmAmrActiveSetUpperCiLimit(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), GsmAmrActiveSetUpperCiLimitDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmAmrActiveSetUpperCiLimit(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, GsmAmrActiveSetUpperCiLimitDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
