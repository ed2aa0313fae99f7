// Written: the constructors that the elements and descriptors of HspaDschNewTransmissionRatePerHarqProcess.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HspaDschNewTransmissionRatePerHarqProcess
    {
        public HspaDschNewTransmissionRatePerHarqProcess(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(HspaDschTransmissionRatePerHarqProcessValue), HspaDschNewTransmissionRatePerHarqProcessDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschNewTransmissionRatePerHarqProcess(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, HspaDschTransmissionRatePerHarqProcessValue value)
            : base(value, HspaDschNewTransmissionRatePerHarqProcessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
