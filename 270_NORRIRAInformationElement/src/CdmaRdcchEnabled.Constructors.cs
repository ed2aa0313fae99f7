// Written: the constructors that the elements and descriptors of CdmaRdcchEnabled.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class CdmaRdcchEnabledDescriptor
    {
        private CdmaRdcchEnabledDescriptor()
        {
            Initialize();
        }
    }

    partial class CdmaRdcchEnabled
    {
        public CdmaRdcchEnabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(String), CdmaRdcchEnabledDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRdcchEnabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, String value)
            : base(value, CdmaRdcchEnabledDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
