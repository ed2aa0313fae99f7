// Written: the constructors that the elements and descriptors of WcdmaServingCpichRscpSum.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class WcdmaServingPathlossDescriptor
    {
        private WcdmaServingPathlossDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class WcdmaServingPathloss
    {
        public WcdmaServingPathloss(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), WcdmaServingPathlossDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingPathloss(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, WcdmaServingPathlossDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaServingPathloss(InformationElementContract<byte> contract)
            : base(contract.InContext ? (Byte)contract.Value : default(Byte), WcdmaServingPathlossDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
