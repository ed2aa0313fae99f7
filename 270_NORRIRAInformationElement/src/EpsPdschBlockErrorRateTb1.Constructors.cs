// Written: the constructors that the elements and descriptors of EpsPdschBlockErrorRateTb1.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsPdschBlockErrorRateTb1
    {
        public EpsPdschBlockErrorRateTb1(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), EpsPdschBlockErrorRateTb1Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschBlockErrorRateTb1(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, EpsPdschBlockErrorRateTb1Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
