// Written: the constructors that the elements and descriptors of TdscdmaPrachTxPowerDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaPrachTxPowerDescriptor
    {
        private TdscdmaPrachTxPowerDescriptor()
        {
            Initialize();
        }
    }
}
