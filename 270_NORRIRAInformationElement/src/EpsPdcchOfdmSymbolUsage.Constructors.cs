// Written: the constructors that the elements and descriptors of EpsPdcchOfdmSymbolUsage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Practices.Unity;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EpsPdcchOfdmSymbolUsageDescriptor
    {
        private EpsPdcchOfdmSymbolUsageDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class EpsPdcchOfdmSymbolUsage
    {
        public EpsPdcchOfdmSymbolUsage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IEnumerable<PercentageValue>), EpsPdcchOfdmSymbolUsageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdcchOfdmSymbolUsage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value, EpsPdcchOfdmSymbolUsageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // The composer's form: the four percentages (of the OFDM symbol counts 0 through 3), in percent (guess).
        public EpsPdcchOfdmSymbolUsage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value1, double value2, double value3, double value4)
            : this(utcTime, providerInstanceIdentity, new[] { value1, value2, value3, value4 }.Select(v => new PercentageValue(v, NORRIRA.DataModel.Unit.Percent)).ToArray())
        {
        }

        internal EpsPdcchOfdmSymbolUsage(NORRIRA.Refinement.Contract.InformationElementContract<double?[]> contract)
            : base(contract.InContext ? System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(contract.Value, v => v.HasValue ? new PercentageValue(v.Value, NORRIRA.DataModel.Unit.Percent) : PercentageValue.InvalidValue)) : default(IEnumerable<PercentageValue>), EpsPdcchOfdmSymbolUsageDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
