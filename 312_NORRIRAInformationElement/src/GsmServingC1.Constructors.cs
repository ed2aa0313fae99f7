// Written: the constructors that the elements and descriptors of GsmServingC1.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class GsmServingC1
    {
        public GsmServingC1(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), GsmServingC1Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmServingC1(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, GsmServingC1Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
