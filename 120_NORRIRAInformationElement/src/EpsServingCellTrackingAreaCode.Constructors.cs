// Written: the constructors that the elements and descriptors of EpsServingCellTrackingAreaCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsServingCellTrackingAreaCode
    {
        public EpsServingCellTrackingAreaCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsServingCellTrackingAreaCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellTrackingAreaCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsServingCellTrackingAreaCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellTrackingAreaCode(InformationElementContract<int> contract)
            : base(contract.InContext ? contract.Value : default(int), EpsServingCellTrackingAreaCodeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
