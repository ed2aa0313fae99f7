/*
 * Describes the accumulated PBCH block error rate element; its units and range come from
 * PercentageDescriptorBase rather than from this class.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EpsPbchBlockErrorRateAccumulated)]
    [MiscCategory(MiscCategory.CellMeans)]
    [RadioTechnology(RadioTechnology.Eps)]
    [SinglePropertyAccessor(PropertyAccessorType.Latest)]
    public sealed partial class EpsPbchBlockErrorRateAccumulatedDescriptor : PercentageDescriptorBase
    {
        #region Create instance
        /// <summary>
        /// Created once when the type initializes and returned by every Instance call.
        /// </summary>
        private static readonly EpsPbchBlockErrorRateAccumulatedDescriptor instance = new EpsPbchBlockErrorRateAccumulatedDescriptor();

        /// <summary>
        /// Holds the instance (Singleton)
        /// </summary>
        public static EpsPbchBlockErrorRateAccumulatedDescriptor Instance
        {
            get { return instance; }
        }
        #endregion
    }
}
