/*
 * Reports the share of streaming video sessions that failed as a PercentageValue information
 * element, turned into text or a number in the caller's unit. Each conversion first checks IsValid
 * with the key and unit, and returns empty text or null if it fails. The descriptor extends
 * DataFailureRatioDescriptor and exists as one instance made by the static constructor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingVideoSessionFailureRatio : Refinement.InformationElement.InformationElement<StreamingVideoSessionFailureRatio, PercentageValue>
    {
        #region Overrides of Refinement

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return Value.ToString(unit);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        #endregion
    }

    [Description(InformationElementIdentity.StreamingVideoSessionFailureRatio)]
    [SinglePropertyAccessor(PropertyAccessorType.getRaw)]
    public sealed partial class StreamingVideoSessionFailureRatioDescriptor : DataFailureRatioDescriptor
    {
        #region Constructor

        static StreamingVideoSessionFailureRatioDescriptor()
        {
            OneAndOnlyInstance = new StreamingVideoSessionFailureRatioDescriptor();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the instance built by the static constructor, which runs before this getter is
        /// first used.
        /// </summary>
        public static StreamingVideoSessionFailureRatioDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Fields

        private static readonly StreamingVideoSessionFailureRatioDescriptor OneAndOnlyInstance;

        #endregion
    }
}
