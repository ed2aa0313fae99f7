// Written: the constructors that the elements and descriptors of GsmCellGprsSupport.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    partial class GsmCellGprsSupport
    {
        public GsmCellGprsSupport(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(bool), GsmCellGprsSupportDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmCellGprsSupport(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool value)
            : base(value, GsmCellGprsSupportDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
