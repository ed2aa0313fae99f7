// Written: the constructors that the elements and descriptors of HspaMimoCqiTypeBAverage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HspaMimoCqiTypeBAverage
    {
        public HspaMimoCqiTypeBAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), HspaMimoCqiTypeBAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaMimoCqiTypeBAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, HspaMimoCqiTypeBAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
