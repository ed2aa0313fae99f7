/*
 * Reports the share of streaming video plays that failed to start as a PercentageValue information
 * element, converting it to text or to a number in the caller's unit. Both conversions first run
 * IsValid with the key and unit, and give empty text or null when it fails.
 * StreamingVideoPlayStartFailureRatioComposer creates and sends these elements. The descriptor is
 * a single instance from the static constructor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingVideoPlayStartFailureRatio : Refinement.InformationElement.InformationElement<StreamingVideoPlayStartFailureRatio, PercentageValue>
    {
        #region Overrides of Refinement<PercentageValue>

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            // The PercentageValue formats itself in the requested unit.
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

    [Description(InformationElementIdentity.StreamingVideoPlayStartFailureRatio)]
    [SinglePropertyAccessor(PropertyAccessorType.getRaw)]
    public sealed partial class StreamingVideoPlayStartFailureRatioDescriptor : DataFailureRatioDescriptor
    {
        #region Constructor

        static StreamingVideoPlayStartFailureRatioDescriptor()
        {
            // Runs once, before any access to Instance.
            OneAndOnlyInstance = new StreamingVideoPlayStartFailureRatioDescriptor();
        }

        #endregion

        #region Properties

        public static StreamingVideoPlayStartFailureRatioDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Fields

        private static readonly StreamingVideoPlayStartFailureRatioDescriptor OneAndOnlyInstance;

        #endregion
    }
}
