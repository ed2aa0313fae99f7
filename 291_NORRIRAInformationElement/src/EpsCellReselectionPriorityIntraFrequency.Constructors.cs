// Written: the constructors that the elements and descriptors of EpsCellReselectionPriorityIntraFrequency.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class EpsCellReselectionPriorityIntraFrequency
    {
        public EpsCellReselectionPriorityIntraFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EpsCellReselectionPriorityIntraFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellReselectionPriorityIntraFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EpsCellReselectionPriorityIntraFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
