/*
 * Wraps an ordered list of throughput values as an information element whose items are read as
 * doubles or strings in a unit chosen by the caller. The contract form is an array of nullable
 * doubles fixed in kbps. ExtractArray produces that array through the delegate given in
 * ToContract, and AsReadOnlyCollection rebuilds Throughput items from it in kbps when the contract
 * is in context. Null items are traced and give no number or an empty string.
 */
namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public class InformationElementIReadOnlyListThroughput<TIe> : InformationElementIReadOnlyList<TIe, Throughput>
        where TIe : InformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            return this.ToDouble(key, unit).HasValue;
        }

        protected InformationElementIReadOnlyListThroughput(IReadOnlyList<Throughput> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyListThroughput(IReadOnlyList<Throughput> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        protected override double? ItemToDouble(Throughput value, Unit unit)
        {
            if (value == null)
            {
                this.TraceWarning();
                return default(double?);
            }

            return value.ToDouble(unit);
        }

        protected override string ItemToString(Throughput value, Unit unit)
        {
            if (value == null)
            {
                this.TraceWarning();
                // Null items give an empty string, not null.
                return string.Empty;
            }

            return value.ToString(unit);
        }

        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?[]>(this, this.ExtractArray);
        }

        protected static ReadOnlyCollection<Throughput> AsReadOnlyCollection(InformationElementContract<double?[]> values)
        {
            if (values.InContext)
            {
                List<Throughput> throughputList = new List<Throughput>();
                // Each value is read as kbps, matching ExtractArray, so a round trip keeps
                // magnitudes. A missing value becomes Throughput.InvalidValue and keeps its
                // position; for example, [1200.0, null] gives [1200 kbps, InvalidValue].
                throughputList.AddRange(values.Value.Select(throughputValue => !throughputValue.HasValue ? Throughput.InvalidValue : new Throughput(throughputValue.Value, Unit.kbps)));

                return throughputList.AsReadOnly();
            }

            // When the contract is not in context, the result is null rather than an empty
            // collection.
            return null;
        }

        private double?[] ExtractArray()
        {
            List<double?> throughputValuesList = new List<double?>(this.Value.Count);
            // Every item is converted to kbps whatever unit callers use elsewhere, with one slot
            // per position.
            throughputValuesList.AddRange(this.Value.Select(item => item.ToDouble(Unit.kbps)));

            return throughputValuesList.ToArray();
        }

        private void TraceWarning()
        {
            // Writes an Information-level trace entry naming this element's Identity; both item
            // converters call it for null items.
            Tracer.Write(TraceCategory.InformationElement, TraceEventType.Information, "Found a null value in list items for {0}.", this.Identity);
        }
    }
}
