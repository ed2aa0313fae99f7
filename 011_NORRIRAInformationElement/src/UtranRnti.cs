/*
 * Models the UTRAN RNTI information element as an int whose validity depends only on being in
 * context. Its descriptor offers a Number unit that allows aggregation, with a value range of 0 to
 * int.MaxValue. The composer base keeps the last element sent in LatestUtranRnti. CreateIfChanged
 * sends a new element through the private Create only when the value is new or the previous
 * element is missing or out of context. CreateOutOfContext sends a value-less element only after
 * an in-context one.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class UtranRnti : InformationElement<UtranRnti, int>
    {
        /// <summary>
        /// Ignores key and unit, so every unit reports the same validity.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return base.InContext;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? (int?)this.Value : null;
        }

        /// <summary>
        /// Formats the result of the parameterless ToInt32 overload, not the key and unit passed
        /// here, and returns an empty string when that result has no value.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            int? value = this.ToInt32();
            return value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.UtranRnti)]
    public abstract class UtranRntiComposer : Composer
    {
        private UtranRnti myLatestUtranRnti;

        protected UtranRntiComposer()
        {
        }

        /// <summary>
        /// The null and InContext checks mean a value-less element is sent only after an in-context
        /// one, never twice in a row.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestUtranRnti != null && this.LatestUtranRnti.InContext)
            {
                this.LatestUtranRnti = new UtranRnti(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestUtranRnti);
            }
        }

        /// <summary>
        /// Creates an element when there is no previous one, the previous one is out of context, or
        /// CompareTo finds a different value. With a latest value of 5 in context, 5 sends nothing
        /// and 8 sends a new element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            if (this.LatestUtranRnti == null || !this.LatestUtranRnti.InContext ||
                this.LatestUtranRnti.Value.CompareTo(value) != 0)
            {
                this.Create(utcTime, value);
            }
        }

        protected UtranRnti LatestUtranRnti
        {
            get { return this.myLatestUtranRnti; }
            private set { this.myLatestUtranRnti = value; }
        }

        /// <summary>
        /// Replaces LatestUtranRnti before sending, so the next CreateIfChanged compares against
        /// this value.
        /// </summary>
        private void Create(UtcTime utcTime, int value)
        {
            this.LatestUtranRnti = new UtranRnti(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestUtranRnti);
        }
    }

    [RadioTechnology(RadioTechnology.Umts)]
    [MiscCategory(MiscCategory.Network)]
    [Description(InformationElementIdentity.UtranRnti)]
    [SinglePropertyAccessor(PropertyAccessorType.Dynamic)]
    public sealed partial class UtranRntiDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly UtranRntiDescriptor OneAndOnlyInstance = new UtranRntiDescriptor();

        public static UtranRntiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            this.Add(Unit.Number, UnitOptions.AllowAggregation);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Sets the range for the unit to 0 through int.MaxValue, so negative values fall
            // outside it.
            unitDescriptor.ValueRange.Set(0, int.MaxValue);
        }
    }
}
