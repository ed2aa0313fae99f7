// Written: the constructors that the elements and descriptors of EpsRankIndication2Count.cs are made with, which stood nowhere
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
    partial class EpsRankIndication2Count
    {
        public EpsRankIndication2Count(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsRankIndication2CountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRankIndication2Count(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsRankIndication2CountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
