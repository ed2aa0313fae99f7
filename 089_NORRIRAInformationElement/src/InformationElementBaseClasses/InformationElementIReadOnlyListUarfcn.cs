/*
 * Wraps a read-only list of Uarfcn items as an information element whose entries convert to
 * nullable integers and to strings, treating a null item as invalid and logging a trace warning
 * for it. ToContract exposes the list as a contract holding a short?[] built from each item's
 * ToInt16 value. AsReadOnlyCollection turns such an array back into Uarfcn items, substituting
 * Uarfcn.InvalidValue for each null entry.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    public class InformationElementIReadOnlyListUarfcn<TIe> : InformationElementIReadOnlyList<TIe, Uarfcn> where TIe : NORRIRA.Domain.Refinement.InformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            // Unlike the measurement lists, validity here is judged by the Int32 conversion for
            // the key and unit.
            int? value = ToInt32(key, unit);
            return value.HasValue;
        }

        protected InformationElementIReadOnlyListUarfcn(IReadOnlyList<Uarfcn> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity) : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyListUarfcn(IReadOnlyList<Uarfcn> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext) : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        protected override int? ItemToInt32(Uarfcn value, Unit unit)
        {
            // A null item yields null, after a warning tagged with this element's Identity.
            if (value == null)
            {
                TraceWarning();

                return null;
            }

            // The item's Int16 value widens implicitly to fill the nullable Int32 result.
            return value.ToInt16();
        }

        protected override string ItemToString(Uarfcn value, Unit unit)
        {
            if (value == null)
            {
                // A null item gives an empty string rather than null.
                TraceWarning();

                return string.Empty;
            }

            return value.ToString();
        }

        protected sealed override InformationElementContract ToContract()
        {
            // The contract carries short?[], so each value stays in its Int16 form instead of
            // being converted to double.
            return new InformationElementContract<short?[]>(this, ExtractArray);
        }

        protected static ReadOnlyCollection<Uarfcn> AsReadOnlyCollection(InformationElementContract<short?[]> values)
        {
            // Outside a context the method returns null.
            if (values.InContext)
            {
                // Each entry maps in order; for example [42, null] becomes Uarfcn(42) followed by
                // Uarfcn.InvalidValue.
                List<Uarfcn> result = values.Value.Select(delegate(short? value) {
                    return value.HasValue ? new Uarfcn(value.Value) : Uarfcn.InvalidValue;
                })
                .ToList();

                return result.AsReadOnly();
            }
            return null;
        }

        private short?[] ExtractArray()
        {
            // The capacity matches the item count so filling the list needs no regrowth before the
            // copy to an array.
            List<short?> result = new List<short?>(Value.Count);
            result.AddRange(Value.Select(item =>item.ToInt16()));
            return result.ToArray();
        }

        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "[{0}] try convert invalid value to int", Identity);
        }
    }
}
