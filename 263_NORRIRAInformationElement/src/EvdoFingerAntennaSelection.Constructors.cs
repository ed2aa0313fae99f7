// Written: the constructors that the elements and descriptors of EvdoFingerAntennaSelection.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using IEID=NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    partial class EvdoFingerAntennaSelection
    {
        public EvdoFingerAntennaSelection(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Byte?>), EvdoFingerAntennaSelectionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoFingerAntennaSelection(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<Byte?> value)
            : base(value, EvdoFingerAntennaSelectionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoFingerAntennaSelectionDescriptor
    {
        private EvdoFingerAntennaSelectionDescriptor()
        {
            Initialize();
        }
    }

    partial class EvdoFingerDiversityEnabled
    {
        public EvdoFingerDiversityEnabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Byte>), EvdoFingerDiversityEnabledDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoFingerDiversityEnabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<Byte> value)
            : base(value, EvdoFingerDiversityEnabledDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoFingerDiversityEnabledDescriptor
    {
        private EvdoFingerDiversityEnabledDescriptor()
        {
            Initialize();
        }
    }

    partial class EvdoFingerIndex
    {
        public EvdoFingerIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Byte>), EvdoFingerIndexDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoFingerIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<Byte> value)
            : base(value, EvdoFingerIndexDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoFingerIndexDescriptor
    {
        private EvdoFingerIndexDescriptor()
        {
            Initialize();
        }
    }

    partial class EvdoFingerMobileStationTimeReference
    {
        public EvdoFingerMobileStationTimeReference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), EvdoFingerMobileStationTimeReferenceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoFingerMobileStationTimeReference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, EvdoFingerMobileStationTimeReferenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoFingerMobileStationTimeReferenceDescriptor
    {
        private EvdoFingerMobileStationTimeReferenceDescriptor()
        {
            Initialize();
        }
    }
}
