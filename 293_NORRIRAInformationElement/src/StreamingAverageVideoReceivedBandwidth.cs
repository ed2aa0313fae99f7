/*
 * Represents a received bandwidth as an information element and gives it one shared descriptor
 * derived from DataThroughputDescriptor. Text and numeric output each check validity for the given
 * key and unit first. They then cast the stored Bandwidth to DataRate and let it format or convert
 * to the requested unit. An empty string or null marks an invalid element.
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
    public sealed partial class StreamingAverageVideoReceivedBandwidth : InformationElement<StreamingAverageVideoReceivedBandwidth, Bandwidth>
    {
        #region InformationElement<StreamingAverageVideoReceivedBandwidth, Bandwidth>

        public override string ToString(int key, Unit unit)
        {
            // An empty string, not a formatted zero, signals an element that fails the
            // key-and-unit check.
            if (IsValid(key, unit) == false)
            {
                return String.Empty;
            }
            else
            {
                // Casting to DataRate makes DataRate's formatting apply to the chosen unit.
                return ((DataRate)Value).ToString(unit);
            }
        }

        public override Double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit) == false)
            {
                return null;
            }
            else
            {
                // The number comes back converted to the requested unit by DataRate.
                return ((DataRate)Value).ToDouble(unit);
            }
        }

        protected override void Publish()
        {
            // Hands this element to the shared publish routine.
            InformationElementBase.Publish(this);
        }

        #endregion
    }

    [DescriptionAttribute(InformationElementIdentity.StreamingAverageVideoReceivedBandwidth)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.PropertyExpression)]
    public sealed partial class StreamingAverageVideoReceivedBandwidthDescriptor : DataThroughputDescriptor
    {
        public static StreamingAverageVideoReceivedBandwidthDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Runs once before the type is used, so the descriptor is created a single time and
        /// shared.
        /// </summary>
        static StreamingAverageVideoReceivedBandwidthDescriptor()
        {
            OneAndOnlyInstance = new StreamingAverageVideoReceivedBandwidthDescriptor();
        }

        private static readonly StreamingAverageVideoReceivedBandwidthDescriptor OneAndOnlyInstance;
    }
}
