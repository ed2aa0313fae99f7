// Written: the constructors that the elements and descriptors of WcdmaScanningContinuousWaveNumberOfChannels.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScanningContinuousWaveNumberOfChannels
    {
        public WcdmaScanningContinuousWaveNumberOfChannels(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), WcdmaScanningContinuousWaveNumberOfChannelsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScanningContinuousWaveNumberOfChannels(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, WcdmaScanningContinuousWaveNumberOfChannelsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScanningContinuousWaveNumberOfChannels(InformationElementContract<Int32> contract)
            : base(contract.InContext ? contract.Value : default(Int32), WcdmaScanningContinuousWaveNumberOfChannelsDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
