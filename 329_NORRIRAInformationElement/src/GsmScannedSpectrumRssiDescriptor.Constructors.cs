// Written: the constructors that the elements and descriptors of GsmScannedSpectrumRssiDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Windows.Media;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using Refinement.Contract;
    using Refinement.InformationElement;

    partial class GsmScannedSpectrumRssiDescriptor
    {
        private GsmScannedSpectrumRssiDescriptor()
        {
            Initialize();
        }
    }
}
