/*
 * Describes the EVDO DRC index element for EVDO cells as a column list over the EVDO traffic
 * channel dimension, using NotApplicable as its descriptor value type. One descriptor is shared
 * through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.ColumnList, InformationElementDimensionIdentity.EvdoTrafficChannel)]
    [RadioTechnology(RadioTechnology.EvdoCell)]
    [Description(InformationElementIdentity.EvdoDRCIndex)]
    [MiscCategory(MiscCategory.Cell)]
    public sealed partial class EvdoDRCIndexDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Private Static Fields

        private static readonly EvdoDRCIndexDescriptor OneAndOnlyInstance;

        #endregion

        #region Constructors

        /// <summary>
        /// The static constructor runs once, before the type is first accessed, so Instance always
        /// yields the same object.
        /// </summary>
        static EvdoDRCIndexDescriptor()
        {
            OneAndOnlyInstance = new EvdoDRCIndexDescriptor();
        }

        #endregion

        #region Public Properties

        public static EvdoDRCIndexDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion
    }
}
