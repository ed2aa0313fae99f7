/*
 * Describes a decibel byte-list element bounded 0 to 62, with its singleton descriptor, the
 * element's keyed accessors and an abstract composer base. Each accessor checks IsValid before
 * indexing Value and falls back to null or an empty string. The composer stores every element it
 * builds in LatestEpsCellThresholdXLowCdma2000 before sending it. CreateIfChanged here accepts any
 * IEnumerable<byte>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.eieiEpsCellThresholdXLowCdma2000)]
    [GroupAttribute(GroupCategory.Misc)]
    [MeasurementCategoryAttribute(MeasurementCategory.Signaling)]
    [RadioTechnologyAttribute(RadioTechnology.Lte)]
    [MiscCategoryAttribute(MiscCategory.RRC)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.Indexed, InformationElementDimensionIdentity.eieidValueOrQuality)]
    public sealed partial class EpsCellThresholdXLowCdma2000Descriptor 
           : ConcreteInformationElementDescriptor<byte>
    {
        #region singleton instance

        /// <summary>
        /// A single shared descriptor, created once when the type is initialised and returned by
        /// Instance.
        /// </summary>
        private static readonly EpsCellThresholdXLowCdma2000Descriptor OneAndOnlyInstance = new EpsCellThresholdXLowCdma2000Descriptor();
        public static EpsCellThresholdXLowCdma2000Descriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        protected override void OnAddUnits()
        {
            Add(Unit.Decibel, 0, 62, UnitOptions.Minimum | UnitOptions.Maximum);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 62);
        }
    }

    public sealed partial class EpsCellThresholdXLowCdma2000 : InformationElement<EpsCellThresholdXLowCdma2000, ReadOnlyCollection<byte>>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return null;
            // Reached only when IsValid accepts key and unit, and the byte widens to int.
            return Value[key];
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return string.Empty;
            var v = Value[key];
            // The invariant culture keeps the text independent of the current locale, so 7 always
            // becomes "7".
            return v.ToString(CultureInfo.InvariantCulture);
        }

        public override bool IsKeyValid(int key)
        {
            // Combines the base rule with an upper bound: Value {3, 9} accepts keys below 2 only.
            if (base.IsKeyValid(key))
                return key < Value.Count;
            return false;
        }
    }

    [ComposesInformationElementAttribute(InformationElementIdentity.eieiEpsCellThresholdXLowCdma2000)]
    public abstract class EpsCellThresholdXLowCdma2000Composer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends a value-less element only after an in-context one, and does nothing otherwise.
            if (LatestEpsCellThresholdXLowCdma2000 != null && LatestEpsCellThresholdXLowCdma2000.InContext)
            {
                LatestEpsCellThresholdXLowCdma2000 = new EpsCellThresholdXLowCdma2000(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsCellThresholdXLowCdma2000);
            }
        }

        /// <summary>
        /// Takes any byte sequence, not just a collection, and SequenceEqual compares it element by
        /// element with the stored Value.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            // Returns only when the stored element is in context and its bytes equal value in
            // order. {5, 6} against {5, 6} returns; {5} sends.
            if (LatestEpsCellThresholdXLowCdma2000 != null && LatestEpsCellThresholdXLowCdma2000.InContext
                && LatestEpsCellThresholdXLowCdma2000.Value.SequenceEqual(value))
                return;
            LatestEpsCellThresholdXLowCdma2000 = new EpsCellThresholdXLowCdma2000(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsCellThresholdXLowCdma2000);
        }

        protected EpsCellThresholdXLowCdma2000 LatestEpsCellThresholdXLowCdma2000 { get; private set; }
    }
}
