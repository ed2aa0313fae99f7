// Written: the constructors that the elements and descriptors of EpsPdschBlockErrorRateTb1NackCount.cs are made with, which stood nowhere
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
    partial class EpsPdschBlockErrorRateTb1NackCount
    {
        public EpsPdschBlockErrorRateTb1NackCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), EpsPdschBlockErrorRateTb1NackCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschBlockErrorRateTb1NackCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, EpsPdschBlockErrorRateTb1NackCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
