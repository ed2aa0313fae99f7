// Written: the constructors that the elements and descriptors of GsmRxlevAccessMin.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class GsmRxlevAccessMin
    {
        public GsmRxlevAccessMin(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), GsmRxlevAccessMinDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmRxlevAccessMin(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, GsmRxlevAccessMinDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GsmRxlevAccessMinDescriptor
    {
        private GsmRxlevAccessMinDescriptor()
        {
            Initialize();
        }
    }
}
