/*
 * Holds the single descriptor instance for ForcedPowerClass. The attributes mark it as a GSM
 * control element with a byte value read through its value property. The static constructor
 * creates the instance once, and Instance returns that same object to every caller.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This information element measurement describe the Forced Power Class Change command.
    /// </summary>
    [Description(InformationElementIdentity.ForcedPowerClass)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueProperty)]
    [MiscCategory(MiscCategory.Control)]
    public sealed partial class ForcedPowerClassDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly ForcedPowerClassDescriptor m_instance;

        public static ForcedPowerClassDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
        static ForcedPowerClassDescriptor()
        {
            m_instance = new ForcedPowerClassDescriptor();
        }
    }
}
