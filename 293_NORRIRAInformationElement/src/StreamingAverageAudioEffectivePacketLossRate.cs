/*
 * Presents an averaged percentage as an information element and declares one shared descriptor for
 * it. String and double output both come from the PercentageValue in the requested unit. An
 * invalid element returns an empty string or null. The descriptor derives from
 * DataFailureRatioDescriptor and adds nothing beyond a single instance built by its static
 * constructor.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using System;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingAverageAudioEffectivePacketLossRate : InformationElement<StreamingAverageAudioEffectivePacketLossRate, PercentageValue>
    {
        #region InformationElement<StreamingAverageAudioEffectivePacketLossRate, PercentageValue>

        public override string ToString(int key, Unit unit)
        {
            // The text path checks validity without key or unit; the unit is used only to format
            // the value.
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
            // The numeric path checks validity against the given key and unit and returns a value
            // only when that check passes.
            if (IsValid(key, unit) == true)
            {
                return Value.ToDouble(unit);
            }

            // Any failed check ends here with null rather than a default number.
            return null;
        }

        protected override void Publish()
        {
            // Passes this element to the common publish routine in InformationElementBase.
            InformationElementBase.Publish(this);
        }

        #endregion
    }

    [DescriptionAttribute(InformationElementIdentity.StreamingAverageAudioEffectivePacketLossRate)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.PropertyExpression)]
    public sealed partial class StreamingAverageAudioEffectivePacketLossRateDescriptor : DataFailureRatioDescriptor
    {
        public static StreamingAverageAudioEffectivePacketLossRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The runtime runs this once before the type is first used, so all callers share one
        /// descriptor.
        /// </summary>
        static StreamingAverageAudioEffectivePacketLossRateDescriptor()
        {
            OneAndOnlyInstance = new StreamingAverageAudioEffectivePacketLossRateDescriptor();
        }

        private static readonly StreamingAverageAudioEffectivePacketLossRateDescriptor OneAndOnlyInstance;
    }
}
