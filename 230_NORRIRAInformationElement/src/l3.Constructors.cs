// Written: the constructors that the elements and descriptors of l3.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class EvdoOverheadMessageStateDescriptor
    {
        private EvdoOverheadMessageStateDescriptor()
        {
            Initialize();
        }
    }

    partial class EvdoRevision
    {
        public EvdoRevision(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EvdoRevisionValue), EvdoRevisionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoRevision(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoRevisionValue value)
            : base(value, EvdoRevisionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoRevisionDescriptor
    {
        private EvdoRevisionDescriptor()
        {
            Initialize();
        }
    }

    partial class EvdoRouteUpdateState
    {
        public EvdoRouteUpdateState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EvdoRouteUpdateStateValue), EvdoRouteUpdateStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoRouteUpdateState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoRouteUpdateStateValue value)
            : base(value, EvdoRouteUpdateStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoRouteUpdateStateDescriptor
    {
        private EvdoRouteUpdateStateDescriptor()
        {
            Initialize();
        }
    }

    partial class EvdoSessionState
    {
        public EvdoSessionState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EvdoSessionStateValue), EvdoSessionStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoSessionState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoSessionStateValue value)
            : base(value, EvdoSessionStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoSessionStateDescriptor
    {
        private EvdoSessionStateDescriptor()
        {
            Initialize();
        }
    }

    partial class Mode
    {
        public Mode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ModeValue), ModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public Mode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ModeValue value)
            : base(value, ModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class ModeDescriptor
    {
        private ModeDescriptor()
        {
            Initialize();
        }
    }

    partial class ExpiredCcEventTimer
    {
        public ExpiredCcEventTimer(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), ExpiredCcEventTimerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ExpiredCcEventTimer(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, ExpiredCcEventTimerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
