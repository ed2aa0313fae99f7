// Written: the constructors that the elements and descriptors of EpsMtmsi.cs are made with, which stood nowhere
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
    partial class EpsMtmsi
    {
        public EpsMtmsi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(long), EpsMtmsiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMtmsi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, long value)
            : base(value, EpsMtmsiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsMtmsiDescriptor
    {
        private EpsMtmsiDescriptor()
        {
            Initialize();
        }
    }
}
