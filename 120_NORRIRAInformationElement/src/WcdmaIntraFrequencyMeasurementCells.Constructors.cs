// Written: the constructors that the elements and descriptors of WcdmaIntraFrequencyMeasurementCells.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class WcdmaIntraFrequencyMeasurementCells
    {
        public WcdmaIntraFrequencyMeasurementCells(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), WcdmaIntraFrequencyMeasurementCellsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaIntraFrequencyMeasurementCells(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, WcdmaIntraFrequencyMeasurementCellsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaIntraFrequencyMeasurementCells(InformationElementContract<string> contract)
            : base(contract.InContext ? contract.Value : default(string), WcdmaIntraFrequencyMeasurementCellsDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
