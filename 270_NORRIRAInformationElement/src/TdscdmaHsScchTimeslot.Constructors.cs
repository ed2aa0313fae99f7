// Written: the constructors that the elements and descriptors of TdscdmaHsScchTimeslot.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHsScchTimeslot
    {
        public TdscdmaHsScchTimeslot(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaHsScchTimeslotDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsScchTimeslot(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaHsScchTimeslotDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TdscdmaHsScchTimeslotDescriptor
    {
        private TdscdmaHsScchTimeslotDescriptor()
        {
            Initialize();
        }
    }
}
