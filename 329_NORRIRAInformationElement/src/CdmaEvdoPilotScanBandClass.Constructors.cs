// Written: the constructors that the elements and descriptors of CdmaEvdoPilotScanBandClass.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Utility.CdmaScanning;

    partial class CdmaEvdoPilotScanBandClass
    {
        public CdmaEvdoPilotScanBandClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<CdmaBandClass?>), CdmaEvdoPilotScanBandClassDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaEvdoPilotScanBandClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IReadOnlyList<CdmaBandClass?> value)
            : base(value, CdmaEvdoPilotScanBandClassDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaEvdoPilotScanBandClass(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(System.Collections.Generic.IReadOnlyList<CdmaBandClass?>), CdmaEvdoPilotScanBandClassDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
