/*
 * Declares the descriptor for an information element whose value type is NotApplicable, tagged
 * with its identity, an audio measurement category, the advanced misc category, no group and a
 * get-only single property accessor, and exposes one shared instance of it through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.GetOnly)]
    [MiscCategory(MiscCategory.Advanced)]
    [Description(InformationElementIdentity.AqmSentenceUp)]
    [MeasurementCategory(MeasurementCategory.Audio)]
    [Group(GroupCategory.None)]
    public sealed partial class AqmSentenceUplinkDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        static readonly AqmSentenceUplinkDescriptor OneAndOnlyInstance;
        public static AqmSentenceUplinkDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// The static constructor runs once, before Instance is first read, so every read of
        /// Instance returns the same object.
        /// </summary>
        static AqmSentenceUplinkDescriptor()
        {
            OneAndOnlyInstance = new AqmSentenceUplinkDescriptor();
        }
    }
}
