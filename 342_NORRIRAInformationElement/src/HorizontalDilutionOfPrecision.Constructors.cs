// Written: the constructors that the elements and descriptors of HorizontalDilutionOfPrecision.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    partial class HorizontalDilutionOfPrecision
    {
        public HorizontalDilutionOfPrecision(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), HorizontalDilutionOfPrecisionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HorizontalDilutionOfPrecision(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, HorizontalDilutionOfPrecisionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HorizontalDilutionOfPrecisionDescriptor
    {
        private HorizontalDilutionOfPrecisionDescriptor()
        {
            Initialize();
        }
    }
}
