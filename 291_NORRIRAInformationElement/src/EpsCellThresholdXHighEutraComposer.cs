/*
 * Defines a decibel-scaled byte-list element, its singleton descriptor and an abstract composer
 * that publishes it. The element reads one entry of its ReadOnlyCollection<byte> Value per key,
 * and the descriptor bounds entries to 0..62. The composer keeps the last element it sent so that
 * an unchanged in-context value is not sent again.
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
    [DescriptionAttribute(InformationElementIdentity.eieiEpsCellThresholdXHighEutra)]
    [GroupAttribute(GroupCategory.Misc)]
    [MeasurementCategoryAttribute(MeasurementCategory.Signaling)]
    [RadioTechnologyAttribute(RadioTechnology.Lte)]
    [MiscCategoryAttribute(MiscCategory.RRC)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.Indexed, InformationElementDimensionIdentity.eieidEutra)]
    public sealed partial class EpsCellThresholdXHighEutraDescriptor
           : ConcreteInformationElementDescriptor<byte>
    {
        #region singleton instance

        private static readonly EpsCellThresholdXHighEutraDescriptor OneAndOnlyInstance = new EpsCellThresholdXHighEutraDescriptor();
        public static EpsCellThresholdXHighEutraDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        protected override sealed void OnAddUnits()
        {
            Add(Unit.Decibel, 0, 62, UnitOptions.Minimum | UnitOptions.Maximum);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Keeps the prepared unit's range equal to the 0..62 bounds registered in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 62);
        }
    }

    public sealed partial class EpsCellThresholdXHighEutra : InformationElement<EpsCellThresholdXHighEutra, ReadOnlyCollection<byte>>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // Returns the byte at position key widened to int, or null when IsValid rejects the
            // key or unit. For example, Value {12, 40} with key 1 gives 40.
            return IsValid(key, unit) ? Value[key] : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Formats with the invariant culture so the digits do not depend on the machine's
            // locale. An empty string, not null, marks an invalid key or unit.
            return IsValid(key, unit) ? Value[key].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        public override bool IsKeyValid(int key)
        {
            // Adds an upper bound to the base check. With three entries, key 3 fails, while key 2
            // passes if the base accepts it.
            return base.IsKeyValid(key)
                ? key < Value.Count
                : false;
        }
    }

    [ComposesInformationElementAttribute(InformationElementIdentity.eieiEpsCellThresholdXHighEutra)]
    public abstract class EpsCellThresholdXHighEutraComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsCellThresholdXHighEutra != null)
            {
                // A value-less element is built and sent only when the stored one is InContext,
                // and with nothing stored nothing is sent.
                if (LatestEpsCellThresholdXHighEutra.InContext)
                {
                    LatestEpsCellThresholdXHighEutra = new EpsCellThresholdXHighEutra(utcTime, ProviderInstanceIdentity);
                    Send(LatestEpsCellThresholdXHighEutra);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, ICollection<byte> value)
        {
            // Skips only when the stored element is InContext and holds the same bytes in the same
            // order. Stored {10, 20} against {10, 20} returns, while {20, 10} creates and sends a
            // new element.
            if (LatestEpsCellThresholdXHighEutra != null && LatestEpsCellThresholdXHighEutra.InContext
                && LatestEpsCellThresholdXHighEutra.Value.SequenceEqual(value))
                return;
            LatestEpsCellThresholdXHighEutra = new EpsCellThresholdXHighEutra(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsCellThresholdXHighEutra);
        }

        protected EpsCellThresholdXHighEutra LatestEpsCellThresholdXHighEutra { get; private set; }
    }
}
