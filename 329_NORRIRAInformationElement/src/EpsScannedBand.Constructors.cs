// Written: the constructors that the elements and descriptors of EpsScannedBand.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    partial class EpsScannedBand
    {
        public EpsScannedBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<ScannedBand>), EpsScannedBandDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<ScannedBand> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<ScannedBand>(new System.Collections.Generic.List<ScannedBand>(value)), EpsScannedBandDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedBand(InformationElementContract<Int32[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<ScannedBand>), EpsScannedBandDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
