// Written: the constructors that the elements and descriptors of GsmCellEgprsSupport.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class GsmCellEgprsSupport
    {
        public GsmCellEgprsSupport(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(bool), GsmCellEgprsSupportDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmCellEgprsSupport(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool value)
            : base(value, GsmCellEgprsSupportDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GsmCellEgprsSupportDescriptor
    {
        private GsmCellEgprsSupportDescriptor()
        {
            Initialize();
        }
    }
}
