// Written: the constructors that the elements and descriptors of WcdmaScannedSchTimeslotTimeDifferenceToSecond.generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Runtime.CompilerServices;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedSchTimeslotTimeDifferenceToSecondDescriptor
    {
        private WcdmaScannedSchTimeslotTimeDifferenceToSecondDescriptor()
        {
            Initialize();
        }
    }
}
