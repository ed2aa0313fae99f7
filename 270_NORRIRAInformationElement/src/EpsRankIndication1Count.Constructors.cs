// Written: the constructors that the elements and descriptors of EpsRankIndication1Count.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsRankIndication1Count
    {
        public EpsRankIndication1Count(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsRankIndication1CountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRankIndication1Count(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsRankIndication1CountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsRankIndication1CountDescriptor
    {
        private EpsRankIndication1CountDescriptor()
        {
            Initialize();
        }
    }
}
