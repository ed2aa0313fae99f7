// Written: the constructors that the elements and descriptors of TdscdmaNewDataIndicator.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using DataModel;
    using Domain.Refinement;

    partial class TdscdmaNewDataIndicator
    {
        public TdscdmaNewDataIndicator(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaNewDataIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaNewDataIndicator(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaNewDataIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TdscdmaNewDataIndicatorDescriptor
    {
        private TdscdmaNewDataIndicatorDescriptor()
        {
            Initialize();
        }
    }
}
