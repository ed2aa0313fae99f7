// Written: the constructors that the elements and descriptors of EpsInformationElement.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Business.Eps;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class EpsRrcTimerExpiry
    {
        public EpsRrcTimerExpiry(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EpsRrcTimerExpiryDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsRrcTimerExpiry(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, EpsRrcTimerExpiryDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsRrcTimerExpiryDescriptor
    {
        private EpsRrcTimerExpiryDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsTddUlDlConfigurationChanged
    {
        public EpsTddUlDlConfigurationChanged(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EpsTddUlDlConfigurationChangedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsTddUlDlConfigurationChanged(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsTddUlDlConfigurationChangedInfo value)
            : base(value, EpsTddUlDlConfigurationChangedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsTddUlDlConfigurationChangedDescriptor
    {
        private EpsTddUlDlConfigurationChangedDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsTransmissionModeChanged
    {
        public EpsTransmissionModeChanged(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EpsTransmissionModeChangedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsTransmissionModeChanged(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsTransmissionModeValue value)
            : base(value, EpsTransmissionModeChangedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsTransmissionModeChangedDescriptor
    {
        private EpsTransmissionModeChangedDescriptor()
        {
            Initialize();
        }
    }

    partial class EquipmentFailure
    {
        public EquipmentFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EquipmentFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EquipmentFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EquipmentHealth value)
            : base(value, EquipmentFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EquipmentFailureDescriptor
    {
        private EquipmentFailureDescriptor()
        {
            Initialize();
        }
    }

    partial class EutranAttachComplete
    {
        public EutranAttachComplete(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranAttachCompleteDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranAttachComplete(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EutranAttachInfo value)
            : base(value, EutranAttachCompleteDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EutranAttachComplete(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new EutranAttachInfo(contract), EutranAttachCompleteDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EutranAttachCompleteDescriptor
    {
        private EutranAttachCompleteDescriptor()
        {
            Initialize();
        }
    }

    partial class EutranAttachFailure
    {
        public EutranAttachFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranAttachFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranAttachFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EutranAttachInfo value)
            : base(value, EutranAttachFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EutranAttachFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new EutranAttachInfo(contract), EutranAttachFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EutranAttachFailureDescriptor
    {
        private EutranAttachFailureDescriptor()
        {
            Initialize();
        }
    }

    partial class EutranDetachAccept
    {
        public EutranDetachAccept(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranDetachAcceptDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranDetachAccept(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, EutranDetachAcceptDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EutranDetachAccept(NORRIRA.Refinement.Contract.EventContract<double?> contract)
            : base(ContractValues.ToDuration(contract.Value, NORRIRA.DataModel.Unit.Millisecond), EutranDetachAcceptDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EutranDetachAcceptDescriptor
    {
        private EutranDetachAcceptDescriptor()
        {
            Initialize();
        }
    }
}
