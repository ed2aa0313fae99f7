/*
 * Reports the corrected-packet rate of a video stream as a PercentageValue information element. It
 * gives the rate as text or as a number in the caller's unit, and as empty text or null when
 * validation fails. The descriptor derives from DataFailureRatioDescriptor and exists as one
 * instance created by its static constructor. Publish passes the element to the inherited Publish
 * overload.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingVideoPacketCorrectedRate : Refinement.InformationElement.InformationElement<StreamingVideoPacketCorrectedRate, PercentageValue>
    {
        #region Overrides of Refinement<PercentageValue>

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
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

        protected override void Publish()
        {
            Publish(this);
        }

        #endregion
    }

    [Description(InformationElementIdentity.StreamingVideoPacketCorrectedRate)]
    [SinglePropertyAccessor(PropertyAccessorType.getRaw)]
    public sealed partial class StreamingVideoPacketCorrectedRateDescriptor : DataFailureRatioDescriptor
    {
        #region Constructor

        static StreamingVideoPacketCorrectedRateDescriptor()
        {
            // Runs before Instance is first read, so Instance always returns this one object.
            OneAndOnlyInstance = new StreamingVideoPacketCorrectedRateDescriptor();
        }

        #endregion

        #region Properties

        public static StreamingVideoPacketCorrectedRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Fields

        private static readonly StreamingVideoPacketCorrectedRateDescriptor OneAndOnlyInstance;

        #endregion
    }
}
