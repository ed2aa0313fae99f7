// Written: the constructors that the elements and descriptors of EvdoFingerMobileStationTimeReferencePilotPn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    partial class EvdoFingerMobileStationTimeReferencePilotPn
    {
        public EvdoFingerMobileStationTimeReferencePilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), EvdoFingerMobileStationTimeReferencePilotPnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoFingerMobileStationTimeReferencePilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, EvdoFingerMobileStationTimeReferencePilotPnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
