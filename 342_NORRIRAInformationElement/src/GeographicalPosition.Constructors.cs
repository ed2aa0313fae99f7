// Written: the constructors that the elements and descriptors of GeographicalPosition.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Publisher;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class GeographicalPosition
    {
        public GeographicalPosition(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Business.Positioning.GeographicalPosition), GeographicalPositionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GeographicalPosition(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.Positioning.GeographicalPosition value)
            : base(value, GeographicalPositionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GeographicalPositionDescriptor
    {
        private GeographicalPositionDescriptor()
        {
            Initialize();
        }
    }
}
