// Written: the constructors that the elements and descriptors of EvdoFingerMobileStationTimeReferenceError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    partial class EvdoFingerMobileStationTimeReferenceError
    {
        public EvdoFingerMobileStationTimeReferenceError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), EvdoFingerMobileStationTimeReferenceErrorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoFingerMobileStationTimeReferenceError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, EvdoFingerMobileStationTimeReferenceErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
