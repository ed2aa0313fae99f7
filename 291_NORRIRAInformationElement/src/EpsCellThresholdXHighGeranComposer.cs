/*
 * Defines a byte-list element with a decibel range of 0 to 62, together with its descriptor
 * singleton and an abstract composer base. Callers read single entries of Value by integer key
 * through ToInt32 or ToString, and both return a neutral result for invalid input. Derived
 * composers feed decoded byte collections to CreateIfChanged and request a value-less element
 * through CreateOutOfContext. LatestEpsCellThresholdXHighGeran can only be set by these two
 * methods.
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
    [DescriptionAttribute(InformationElementIdentity.eieiEpsCellThresholdXHighGeran)]
    [GroupAttribute(GroupCategory.Misc)]
    [MeasurementCategoryAttribute(MeasurementCategory.Signaling)]
    [RadioTechnologyAttribute(RadioTechnology.Lte)]
    [MiscCategoryAttribute(MiscCategory.RRC)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.Indexed, InformationElementDimensionIdentity.eieidGeran)]
    public sealed partial class EpsCellThresholdXHighGeranDescriptor 
           : ConcreteInformationElementDescriptor<byte>
    {
        #region singleton instance

        private static readonly EpsCellThresholdXHighGeranDescriptor OneAndOnlyInstance = new EpsCellThresholdXHighGeranDescriptor();
        public static EpsCellThresholdXHighGeranDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        protected override void OnAddUnits()
        {
            // Decibels are the registered unit, bounded 0 to 62, with both ends flagged through
            // the Minimum and Maximum options.
            Add(Unit.Decibel, 0, 62, UnitOptions.Minimum | UnitOptions.Maximum);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 62);
        }
    }

    public sealed partial class EpsCellThresholdXHighGeran : InformationElement<EpsCellThresholdXHighGeran, ReadOnlyCollection<byte>>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return null;
            // Value[key] is read only after IsValid passes, and the byte converts implicitly to
            // int.
            return Value[key];
        }

        public override string ToString(int key, Unit unit)
        {
            // An invalid key or unit gives an empty string; valid entries are formatted with the
            // invariant culture.
            if (!IsValid(key, unit))
                return string.Empty;
            var v = Value[key];
            return v.ToString(CultureInfo.InvariantCulture);
        }

        public override bool IsKeyValid(int key)
        {
            // A key passes only if the base check accepts it and it is below Value.Count, so key 4
            // fails for a four-entry Value.
            if (base.IsKeyValid(key))
                return key < Value.Count;
            return false;
        }
    }

    [ComposesInformationElementAttribute(InformationElementIdentity.eieiEpsCellThresholdXHighGeran)]
    public abstract class EpsCellThresholdXHighGeranComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no stored element, or a stored one that is not InContext, this call does
            // nothing.
            if (LatestEpsCellThresholdXHighGeran != null && LatestEpsCellThresholdXHighGeran.InContext)
            {
                LatestEpsCellThresholdXHighGeran = new EpsCellThresholdXHighGeran(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsCellThresholdXHighGeran);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, ICollection<byte> value)
        {
            // When the stored element is not InContext, even an identical value is sent again,
            // because the skip needs all three conditions.
            if (LatestEpsCellThresholdXHighGeran != null && LatestEpsCellThresholdXHighGeran.InContext
                && LatestEpsCellThresholdXHighGeran.Value.SequenceEqual(value))
                return;
            LatestEpsCellThresholdXHighGeran = new EpsCellThresholdXHighGeran(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsCellThresholdXHighGeran);
        }

        protected EpsCellThresholdXHighGeran LatestEpsCellThresholdXHighGeran { get; private set; }
    }
}
