// Written: the constructors that the elements and descriptors of GpsUtcDate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Workflow.ComponentModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class GpsUtcDate
    {
        public GpsUtcDate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(DateTime), GpsUtcDateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GpsUtcDate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DateTime value)
            : base(value, GpsUtcDateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GpsUtcDateDescriptor
    {
        private GpsUtcDateDescriptor()
        {
            Initialize();
        }
    }
}
