// Written: the constructors that the elements and descriptors of QSearchPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class QSearchPower
    {
        public QSearchPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(QSearchPowerValue), QSearchPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public QSearchPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, QSearchPowerValue value)
            : base(value, QSearchPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
