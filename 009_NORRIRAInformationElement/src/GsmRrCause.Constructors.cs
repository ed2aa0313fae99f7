// Written: the constructors that the elements and descriptors of GsmRrCause.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class GsmRrCause
    {
        public GsmRrCause(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), GsmRrCauseDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmRrCause(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, GsmRrCauseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
