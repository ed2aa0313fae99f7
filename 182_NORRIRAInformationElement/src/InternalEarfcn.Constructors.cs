// Written: the constructors that the elements and descriptors of InternalEarfcn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class InternalDlMeasurementsEarfcn
    {
        public InternalDlMeasurementsEarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Earfcn), InternalDlMeasurementsEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalDlMeasurementsEarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Earfcn value)
            : base(value, InternalDlMeasurementsEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class InternalDlMeasurementsEarfcnDescriptor
    {
        private InternalDlMeasurementsEarfcnDescriptor()
        {
            Initialize();
        }
    }
}
