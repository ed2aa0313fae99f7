// Written: the constructors that the elements and descriptors of GsmServingRxQualitySubDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class GsmServingRxQualitySubDescriptor
    {
        private GsmServingRxQualitySubDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
