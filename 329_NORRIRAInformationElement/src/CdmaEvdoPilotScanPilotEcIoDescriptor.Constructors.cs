// Written: the constructors that the elements and descriptors of CdmaEvdoPilotScanPilotEcIoDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using System.Windows.Media;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Utility;
    using Refinement.Configuration;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using Refinement.Composer;
    using Refinement.Settings;
    using NORRIRA.IdentityRepository;

    partial class CdmaEvdoPilotScanPilotEcIoDescriptor
    {
        private CdmaEvdoPilotScanPilotEcIoDescriptor()
        {
            Initialize();
        }
    }
}
