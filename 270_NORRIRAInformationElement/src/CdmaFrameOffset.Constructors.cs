// Written: the constructors that the elements and descriptors of CdmaFrameOffset.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaFrameOffset
    {
        public CdmaFrameOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), CdmaFrameOffsetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFrameOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, CdmaFrameOffsetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
