/*
 * Models a percentage measurement as an information element with one shared descriptor. Both
 * output forms are produced by the PercentageValue in the requested unit, with an empty string or
 * null for an invalid element. The descriptor inherits everything from DataFailureRatioDescriptor.
 * Its only member is the single instance that the static constructor creates.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingAverageVideoEffectivePacketLossRate : InformationElement<StreamingAverageVideoEffectivePacketLossRate, PercentageValue>
    {
        #region InformationElement<StreamingAverageVideoEffectivePacketLossRate, PercentageValue>

        public override string ToString(int key, Unit unit)
        {
            // Validity for text is checked without the key or unit, which only shape the
            // formatting once the value is accepted.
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
            // This check does take key and unit, so the numeric result can be null under the
            // key-and-unit check even where the text path succeeds.
            if (IsValid(key, unit) == false)
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        protected override void Publish()
        {
            // Delegates publishing of this element to InformationElementBase.
            InformationElementBase.Publish(this);
        }

        #endregion
    }

    [DescriptionAttribute(InformationElementIdentity.StreamingAverageVideoEffectivePacketLossRate)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.PropertyExpression)]
    public sealed partial class StreamingAverageVideoEffectivePacketLossRateDescriptor : DataFailureRatioDescriptor
    {
        public static StreamingAverageVideoEffectivePacketLossRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Executed once by the runtime before the first use of the type, which makes Instance
        /// return a single shared object.
        /// </summary>
        static StreamingAverageVideoEffectivePacketLossRateDescriptor()
        {
            OneAndOnlyInstance = new StreamingAverageVideoEffectivePacketLossRateDescriptor();
        }

        private static readonly StreamingAverageVideoEffectivePacketLossRateDescriptor OneAndOnlyInstance;
    }
}
