// Written: the constructors that the elements and descriptors of WcdmaScannedSpectrumNumberOfSweepsToAverage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedSpectrumNumberOfSweepsToAverage
    {
        public WcdmaScannedSpectrumNumberOfSweepsToAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), WcdmaScannedSpectrumNumberOfSweepsToAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedSpectrumNumberOfSweepsToAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, WcdmaScannedSpectrumNumberOfSweepsToAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
