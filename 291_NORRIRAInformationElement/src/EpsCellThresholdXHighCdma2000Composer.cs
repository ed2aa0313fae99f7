/*
 * Describes a byte-valued signaling element measured in decibels from 0 to 62, and supplies an
 * abstract composer base that publishes it. Derived composers call CreateIfChanged with each new
 * byte collection and CreateOutOfContext to send an element built without a value. Both methods
 * store the new element in LatestEpsCellThresholdXHighCdma2000 before sending it, so each later
 * comparison is made against the last element sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.eieiEpsCellThresholdXHighCdma2000)]
    [GroupAttribute(GroupCategory.Misc)]
    [MeasurementCategoryAttribute(MeasurementCategory.Signaling)]
    [RadioTechnologyAttribute(RadioTechnology.Lte)]
    [MiscCategoryAttribute(MiscCategory.RRC)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.Indexed, InformationElementDimensionIdentity.eieidValueOrQuality)]
    public sealed partial class EpsCellThresholdXHighCdma2000Descriptor 
           : ConcreteInformationElementDescriptor<byte>
    {
        #region singleton instance

        /// <summary>
        /// Built once when the type is initialised, and Instance hands back this same object on
        /// every call.
        /// </summary>
        private static readonly EpsCellThresholdXHighCdma2000Descriptor OneAndOnlyInstance = new EpsCellThresholdXHighCdma2000Descriptor();
        public static EpsCellThresholdXHighCdma2000Descriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        protected override void OnAddUnits()
        {
            // Registers decibels with bounds 0 to 62, and flags both bounds through the Minimum
            // and Maximum options.
            Add(Unit.Decibel, 0, 62, UnitOptions.Minimum | UnitOptions.Maximum);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 62);
        }
    }

    [ComposesInformationElementAttribute(InformationElementIdentity.eieiEpsCellThresholdXHighCdma2000)]
    public abstract class EpsCellThresholdXHighCdma2000Composer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element has been stored yet or the stored one is not
            // InContext. A value-less element therefore follows only an in-context one.
            if (LatestEpsCellThresholdXHighCdma2000 != null && LatestEpsCellThresholdXHighCdma2000.InContext)
            {
                LatestEpsCellThresholdXHighCdma2000 = new EpsCellThresholdXHighCdma2000(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsCellThresholdXHighCdma2000);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, ICollection<byte> value)
        {
            // Returns early only for an in-context stored element whose bytes match value in the
            // same order. For example, stored {10, 20} against {10, 21} still sends.
            if (LatestEpsCellThresholdXHighCdma2000 != null && LatestEpsCellThresholdXHighCdma2000.InContext
                && LatestEpsCellThresholdXHighCdma2000.Value.SequenceEqual(value))
                return;
            LatestEpsCellThresholdXHighCdma2000 = new EpsCellThresholdXHighCdma2000(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsCellThresholdXHighCdma2000);
        }

        protected EpsCellThresholdXHighCdma2000 LatestEpsCellThresholdXHighCdma2000 { get; private set; }
    }
}
