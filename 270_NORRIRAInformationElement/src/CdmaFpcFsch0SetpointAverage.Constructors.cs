// Written: the constructors that the elements and descriptors of CdmaFpcFsch0SetpointAverage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using DataModel;
    using Refinement.InformationElement;

    partial class CdmaFpcFsch0SetpointAverage
    {
        public CdmaFpcFsch0SetpointAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), CdmaFpcFsch0SetpointAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFpcFsch0SetpointAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, CdmaFpcFsch0SetpointAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
