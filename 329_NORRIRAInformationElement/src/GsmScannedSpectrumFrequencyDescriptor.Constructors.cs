// Written: the constructors that the elements and descriptors of GsmScannedSpectrumFrequencyDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using DataModel;

    partial class GsmScannedSpectrumFrequencyDescriptor
    {
        private GsmScannedSpectrumFrequencyDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
