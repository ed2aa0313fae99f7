/*
 * Exposes a percentage measurement as an information element and supplies one shared descriptor
 * for it. Text and numeric output are handed to the PercentageValue in the requested unit. An
 * invalid element gives an empty string or null instead. The descriptor takes all of its setup
 * from DataFailureRatioDescriptor and exposes a single instance that its static constructor
 * creates.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using System;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingAudioPacketOutOfSequenceRate : InformationElement<StreamingAudioPacketOutOfSequenceRate, PercentageValue>
    {
        #region InformationElement<StreamingAudioPacketOutOfSequenceRate, PercentageValue>

        public override string ToString(int key, Unit unit)
        {
            // Uses the parameterless validity check, so key and unit play no part in whether text
            // is produced; the unit only chooses how the percentage is formatted.
            if (IsValid() == false)
            {
                return String.Empty;
            }
            else
            {
                return Value.ToString(unit);
            }
        }

        public override Double? ToDouble(int key, Unit unit)
        {
            // This check takes the key and unit, so a null result here comes from that combined
            // check failing.
            if (IsValid(key, unit) == false)
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        protected override void Publish()
        {
            // Hands this element to the shared publishing routine in InformationElementBase.
            InformationElementBase.Publish(this);
        }

        #endregion
    }

    [DescriptionAttribute(InformationElementIdentity.StreamingAudioPacketOutOfSequenceRate)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.PropertyExpression)]
    public sealed partial class StreamingAudioPacketOutOfSequenceRateDescriptor : DataFailureRatioDescriptor
    {
        public static StreamingAudioPacketOutOfSequenceRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The runtime runs this once, before the type is first used, so Instance returns the same
        /// object on every call.
        /// </summary>
        static StreamingAudioPacketOutOfSequenceRateDescriptor()
        {
            OneAndOnlyInstance = new StreamingAudioPacketOutOfSequenceRateDescriptor();
        }

        private static readonly StreamingAudioPacketOutOfSequenceRateDescriptor OneAndOnlyInstance;
    }
}
