/*
 * Describes the EVDO band class element for EVDO cells as a column list over the EVDO traffic
 * channel dimension, with NotApplicable as the descriptor value type. The static constructor
 * builds one shared instance, and Instance returns it.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.ColumnList, InformationElementDimensionIdentity.EvdoTrafficChannel)]
    [RadioTechnology(RadioTechnology.EvdoCell)]
    [Description(InformationElementIdentity.EvdoBandClass)]
    [MiscCategory(MiscCategory.Cell)]
    public sealed partial class EvdoBandClassDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Private Static Fields

        private static readonly EvdoBandClassDescriptor OneAndOnlyInstance;

        #endregion

        #region Constructors

        /// <summary>
        /// Runs once before the type is first used, so every Instance call returns the same
        /// descriptor.
        /// </summary>
        static EvdoBandClassDescriptor()
        {
            OneAndOnlyInstance = new EvdoBandClassDescriptor();
        }

        #endregion

        #region Public Properties

        public static EvdoBandClassDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion
    }
}
