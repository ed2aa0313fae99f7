/*
 * Reports the discarded-packet rate of a video stream as a PercentageValue information element.
 * The rate converts to text or a number in the caller's unit, with empty text or null when it is
 * not valid. The descriptor builds on DataFailureRatioDescriptor and is a single instance made by
 * its static constructor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingVideoPacketDiscardedRate : Refinement.InformationElement.InformationElement<StreamingVideoPacketDiscardedRate, PercentageValue>
    {
        #region Overrides of Refinement<PercentageValue>

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(unit) : string.Empty;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            // The conditional has type double?, so the invalid branch can return null.
            return IsValid(key, unit) ? Value.ToDouble(unit) : null;
        }

        protected override void Publish()
        {
            Publish(this);
        }

        #endregion
    }

    [Description(InformationElementIdentity.StreamingVideoPacketDiscardedRate)]
    [SinglePropertyAccessor(PropertyAccessorType.getRaw)]
    public sealed partial class StreamingVideoPacketDiscardedRateDescriptor : DataFailureRatioDescriptor
    {
        #region Properties

        public static StreamingVideoPacketDiscardedRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Constructor

        static StreamingVideoPacketDiscardedRateDescriptor()
        {
            // Runs once before Instance is first read.
            OneAndOnlyInstance = new StreamingVideoPacketDiscardedRateDescriptor();
        }

        #endregion

        #region Fields

        private static readonly StreamingVideoPacketDiscardedRateDescriptor OneAndOnlyInstance;

        #endregion
    }
}
