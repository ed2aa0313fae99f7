// Written: the constructors that the elements and descriptors of GsmScannedSpectrumNumberOfSweepsToAverage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using DataModel;
    using Refinement.InformationElement;
    using byte_t = System.Byte;

    partial class GsmScannedSpectrumNumberOfSweepsToAverage
    {
        public GsmScannedSpectrumNumberOfSweepsToAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte_t), GsmScannedSpectrumNumberOfSweepsToAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmScannedSpectrumNumberOfSweepsToAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte_t value)
            : base(value, GsmScannedSpectrumNumberOfSweepsToAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
