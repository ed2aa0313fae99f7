// Written: the worst-timeslot twin of GsmCarrierToInterferenceBestTimeslot.Constructors.cs (Best -> Worst), which 311's GsmCarrierToInterferenceWorstTimeslotComposer
// derives from and which stood nowhere (identity number in 214 new; guess).
// Written: the constructors that the elements and descriptors of GsmCarrierToInterferenceWorstTimeslot.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    partial class GsmCarrierToInterferenceWorstTimeslotDescriptor
    {
        private GsmCarrierToInterferenceWorstTimeslotDescriptor()
        {
            Initialize();
        }
    }
}
