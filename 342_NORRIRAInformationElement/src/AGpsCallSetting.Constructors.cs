// Written: the constructors that the elements and descriptors of AGpsCallSetting.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Linq;
using System.Text;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class AGpsCallSetting
    {
        public AGpsCallSetting(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(AGpsCallSettingValue), AGpsCallSettingDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AGpsCallSetting(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, AGpsCallSettingValue value)
            : base(value, AGpsCallSettingDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class AGpsCallSettingDescriptor
    {
        private AGpsCallSettingDescriptor()
        {
            Initialize();
        }
    }
}
