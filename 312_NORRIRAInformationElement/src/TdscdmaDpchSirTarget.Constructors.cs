// Written: the constructors that the elements and descriptors of TdscdmaDpchSirTarget.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Windows.Media;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using DataModel;
    using Domain.Refinement;

    partial class TdscdmaDpchSirTarget
    {
        public TdscdmaDpchSirTarget(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), TdscdmaDpchSirTargetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaDpchSirTarget(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, TdscdmaDpchSirTargetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TdscdmaDpchSirTargetDescriptor
    {
        private TdscdmaDpchSirTargetDescriptor()
        {
            Initialize();
        }
    }
}
