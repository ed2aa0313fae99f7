// Written: the constructors that the elements and descriptors of ShoProcedureCompleteWithoutMeasurementControl.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.InformationElement
{
    partial class ShoProcedureCompleteWithoutMeasurementControl
    {
        public ShoProcedureCompleteWithoutMeasurementControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(ShoProcedureCompleteWithoutMeasurementControlDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public ShoProcedureCompleteWithoutMeasurementControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, WcdmaRadioLinkType value)
            : base(value, ShoProcedureCompleteWithoutMeasurementControlDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal ShoProcedureCompleteWithoutMeasurementControl(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((WcdmaRadioLinkType)contract.Value, ShoProcedureCompleteWithoutMeasurementControlDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
