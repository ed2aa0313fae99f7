// Written: the constructors that the elements and descriptors of LongitudeDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Windows.Media;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using IEIdentities = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    partial class LongitudeDescriptor
    {
        private LongitudeDescriptor()
        {
            Initialize();
        }
    }
}
