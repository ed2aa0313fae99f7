// Written: the constructors that the elements and descriptors of EpsRachInitialTxPowerDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using DataModel = NORRIRA.DataModel;

    partial class EpsRachInitialTxPowerDescriptor
    {
        private EpsRachInitialTxPowerDescriptor()
        {
            Initialize();
        }
    }
}
