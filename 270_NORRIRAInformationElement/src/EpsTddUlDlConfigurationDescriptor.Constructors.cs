// Written: the constructors that the elements and descriptors of EpsTddUlDlConfigurationDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsTddUlDlConfigurationDescriptor
    {
        private EpsTddUlDlConfigurationDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsTddUlDlConfigurationType
    {
        public EpsTddUlDlConfigurationType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EpsTddUlDlConfigurationTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsTddUlDlConfigurationType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EpsTddUlDlConfigurationTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsTddUlDlConfigurationTypeDescriptor
    {
        private EpsTddUlDlConfigurationTypeDescriptor()
        {
            Initialize();
        }
    }
}
