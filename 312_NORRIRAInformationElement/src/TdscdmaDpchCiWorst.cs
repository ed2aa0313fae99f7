/*
 * Defines the integer TdscdmaDpchCiWorst element, a composer base that builds and sends it, and
 * its descriptor. Derived composers call Create, CreateIfChanged or CreateOutOfContext. Every path
 * that emits stores the new element in LatestTdscdmaDpchCiWorst and then passes it to Send, and
 * the next call compares against that stored element. The descriptor uses unit CI with a -30 to 60
 * range in red, yellow and green bands.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using System.Globalization;
using System.Windows.Media;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaDpchCiWorst : InformationElement<TdscdmaDpchCiWorst, int>
    {
        /// <summary>
        /// Returns the raw stored value only when the inherited IsValid check passes for this key
        /// and unit; otherwise returns null.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value;
            }
            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            int? value = ToInt32(key, unit);
            // Invariant culture keeps the text the same in every locale, so -12 renders as "-12";
            // an invalid element yields an empty string, not null.
            return value.HasValue ?
                value.Value.ToString(CultureInfo.InvariantCulture) :
                string.Empty;
        }
    }

    [ComposesInformationElement((InformationElementIdentity)InformationElementIdentity.TdscdmaDpchCiWorst)]
    public abstract class TdscdmaDpchCiWorstComposer : Composer
    {
        protected TdscdmaDpchCiWorstComposer()
        {

        }

        protected void Create(UtcTime utcTime, int value)
        {
            LatestTdscdmaDpchCiWorst =
                new TdscdmaDpchCiWorst(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTdscdmaDpchCiWorst);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Emits at most one out-of-context element after an in-context one. Nothing happens
            // before the first element exists, and a second call does nothing because the stored
            // element is already out of context.
            if (LatestTdscdmaDpchCiWorst == null) return;

            if (!LatestTdscdmaDpchCiWorst.InContext) return;

            LatestTdscdmaDpchCiWorst = new TdscdmaDpchCiWorst(utcTime, ProviderInstanceIdentity);
            Send(LatestTdscdmaDpchCiWorst);
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Sends when there is no previous element, when the previous one is out of context, or
            // when its value compares unequal, so feeding 5 twice sends only once.
            if (LatestTdscdmaDpchCiWorst == null ||
                !LatestTdscdmaDpchCiWorst.InContext ||
                LatestTdscdmaDpchCiWorst.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected TdscdmaDpchCiWorst LatestTdscdmaDpchCiWorst
        {
            get;
            private set;
        }
    }

    [RadioTechnology(RadioTechnology.Tdscdma),
    SinglePropertyAccessor(PropertyAccessorType.Mapped),
    Description((InformationElementIdentity)InformationElementIdentity.TdscdmaDpchCiWorst),
    MiscCategory(MiscCategory.DPCH)]
    public sealed partial class TdscdmaDpchCiWorstDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly TdscdmaDpchCiWorstDescriptor m_instance =
            new TdscdmaDpchCiWorstDescriptor();

        public static TdscdmaDpchCiWorstDescriptor Instance
        {
            get { return m_instance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.CI, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-30, 60);
            unitDescriptor.ValueRange.AddSubRange(-30, -10, Resources.GreenColorRange, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-10, 10, Resources.GreenColorRange, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 60, Resources.GreenColorRange, Colors.Green);
        }
    }
}
