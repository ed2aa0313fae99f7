// Written: the constructors that the elements and descriptors of GsmHoppingList.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class GsmHoppingList
    {
        public GsmHoppingList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<GsmArfcn>), GsmHoppingListDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmHoppingList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<GsmArfcn> value)
            : base(value, GsmHoppingListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
