// Written: the constructors that the elements and descriptors of WcdmaSpreadingFactorUplinkDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using Business;
    using DataModel;
    using IdentityRepository;
    using Domain.Refinement;
    using Domain.Refinement.Contract;

    partial class WcdmaSpreadingFactorUplinkDescriptor
    {
        private WcdmaSpreadingFactorUplinkDescriptor()
        {
            Initialize();
        }
    }
}
