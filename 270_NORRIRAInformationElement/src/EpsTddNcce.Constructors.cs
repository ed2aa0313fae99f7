// Written: the constructors that the elements and descriptors of EpsTddNcce.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsTddNcce
    {
        public EpsTddNcce(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<double>), EpsTddNcceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsTddNcce(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<double> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<double>(new System.Collections.Generic.List<double>(value)), EpsTddNcceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
