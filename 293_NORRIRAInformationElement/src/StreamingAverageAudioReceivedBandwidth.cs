/*
 * Exposes a bandwidth value as an information element and provides one shared descriptor built on
 * DataThroughputDescriptor. Both text and numeric output first check validity for the given key
 * and unit. They then view the stored Bandwidth as a DataRate so that DataRate does the formatting
 * or unit conversion. When the check fails, the result is an empty string or null.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using System;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingAverageAudioReceivedBandwidth : InformationElement<StreamingAverageAudioReceivedBandwidth, Bandwidth>
    {
        #region InformationElement<StreamingAverageAudioReceivedBandwidth, Bandwidth>

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit) == true)
            {
                // The Bandwidth value is cast to DataRate so that DataRate's unit-aware formatting
                // is used.
                return ((DataRate)Value).ToString(unit);
            }
            else
            {
                return String.Empty;
            }
        }

        public override Double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit) == false)
            {
                return null;
            }

            // Converts through DataRate, so the number returned is expressed in the requested
            // unit.
            return ((DataRate)Value).ToDouble(unit);
        }

        protected override void Publish()
        {
            // Sends this element to the shared publish routine in InformationElementBase.
            InformationElementBase.Publish(this);
        }

        #endregion
    }

    [DescriptionAttribute(InformationElementIdentity.StreamingAverageAudioReceivedBandwidth)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.PropertyExpression)]
    public sealed partial class StreamingAverageAudioReceivedBandwidthDescriptor : DataThroughputDescriptor
    {
        public static StreamingAverageAudioReceivedBandwidthDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Runs once before first use, so the Instance property always hands back the same
        /// descriptor.
        /// </summary>
        static StreamingAverageAudioReceivedBandwidthDescriptor()
        {
            OneAndOnlyInstance = new StreamingAverageAudioReceivedBandwidthDescriptor();
        }

        private static readonly StreamingAverageAudioReceivedBandwidthDescriptor OneAndOnlyInstance;
    }
}
