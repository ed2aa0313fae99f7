// Written: the constructors that the elements and descriptors of EpsScheduleRequestStatusDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class EpsScheduleRequestStatusDescriptor
    {
        private EpsScheduleRequestStatusDescriptor()
        {
            Initialize();
        }
    }
}
