// Written: the constructors that the elements and descriptors of HspaTransportBlockSizeByIndex.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class HspaTransportBlockSizeByIndex
    {
        public HspaTransportBlockSizeByIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(HspaTransportBlockSizeType), HspaTransportBlockSizeByIndexDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeByIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, HspaTransportBlockSizeType value)
            : base(value, HspaTransportBlockSizeByIndexDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
