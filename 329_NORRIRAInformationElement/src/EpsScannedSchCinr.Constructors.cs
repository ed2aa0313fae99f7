// Written: the constructors that the elements and descriptors of EpsScannedSchCinr.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsScannedSchCinr
    {
        public EpsScannedSchCinr(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<Int32, Double?>), EpsScannedSchCinrDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedSchCinr(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<Int32, Double?> value)
            : base(value, EpsScannedSchCinrDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedSchCinr(InformationElementContract<IDictionary<Int32, Double?>> contract)
            : base(contract.InContext ? contract.Value : default(IDictionary<Int32, Double?>), EpsScannedSchCinrDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
