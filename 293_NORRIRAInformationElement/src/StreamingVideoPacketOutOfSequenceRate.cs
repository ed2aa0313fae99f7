/*
 * Reports the rate of out-of-sequence packets in a video stream as a PercentageValue information
 * element, and renders it as text or as a number in the caller's unit. An element that fails
 * validation gives empty text or null. The descriptor builds on DataFailureRatioDescriptor and
 * keeps a single instance created by its static constructor. Publish sends the element through the
 * inherited Publish overload.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingVideoPacketOutOfSequenceRate : Refinement.InformationElement.InformationElement<StreamingVideoPacketOutOfSequenceRate, PercentageValue>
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

    [Description(InformationElementIdentity.StreamingVideoPacketOutOfSequenceRate)]
    [SinglePropertyAccessor(PropertyAccessorType.getRaw)]
    public sealed partial class StreamingVideoPacketOutOfSequenceRateDescriptor : DataFailureRatioDescriptor
    {
        #region Properties

        public static StreamingVideoPacketOutOfSequenceRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Constructor

        static StreamingVideoPacketOutOfSequenceRateDescriptor()
        {
            // Runs before the first read of Instance, so all callers share this object.
            OneAndOnlyInstance = new StreamingVideoPacketOutOfSequenceRateDescriptor();
        }

        #endregion

        #region Fields

        private static readonly StreamingVideoPacketOutOfSequenceRateDescriptor OneAndOnlyInstance;

        #endregion
    }
}
