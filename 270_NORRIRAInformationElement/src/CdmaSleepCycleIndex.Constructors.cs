// Written: the constructors that the elements and descriptors of CdmaSleepCycleIndex.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using DataModel;
    using Refinement.InformationElement;

    partial class CdmaSleepCycleIndex
    {
        public CdmaSleepCycleIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), CdmaSleepCycleIndexDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaSleepCycleIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, CdmaSleepCycleIndexDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
