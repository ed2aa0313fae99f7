/*
 * Wraps a read-only list of EpsRsrq items as an information element whose entries convert to
 * nullable doubles and to strings, with a null item treated as invalid and reported by a trace
 * warning. ToContract exposes the list as a contract carrying a double?[] built by ExtractArray.
 * AsReadOnlyCollection rebuilds EpsRsrq items from such an array, using EpsRsrq.InvalidValue
 * wherever an entry is null.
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
    public class InformationElementIReadOnlyListEpsRsrq<TIe> : InformationElementIReadOnlyList<TIe, EpsRsrq> where TIe : NORRIRA.Domain.Refinement.InformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            // The key is valid only when converting that entry to a double, in the given unit,
            // produces a value.
            double? value = ToDouble(key, unit);
            return value.HasValue;
        }

        protected InformationElementIReadOnlyListEpsRsrq(IReadOnlyList<EpsRsrq> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity) : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyListEpsRsrq(IReadOnlyList<EpsRsrq> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext) : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        protected override double? ItemToDouble(EpsRsrq value, Unit unit)
        {
            // A null item yields null rather than an exception, after a warning tagged with this
            // element's Identity.
            if (value == null)
            {
                TraceWarning();

                return null;
            }

            return value.Value;
        }

        protected override string ItemToString(EpsRsrq value, Unit unit)
        {
            if (value == null)
            {
                // A null item gives an empty string here, not null.
                TraceWarning();

                return string.Empty;
            }

            return value.ToString();
        }

        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?[]>(this, ExtractArray);
        }

        protected static ReadOnlyCollection<EpsRsrq> AsReadOnlyCollection(InformationElementContract<double?[]> values)
        {
            // If the contract is not in context, the method returns null instead of a collection.
            if (values.InContext)
            {
                // Entries map one to one; for example [-10.5, null, -7.0] gives EpsRsrq(-10.5),
                // EpsRsrq.InvalidValue, EpsRsrq(-7.0).
                List<EpsRsrq> result = values.Value.Select(delegate(double? value) {
                    return value.HasValue ? new EpsRsrq(value.Value) : EpsRsrq.InvalidValue;
                })
                .ToList();

                return result.AsReadOnly();
            }
            return null;
        }

        private double?[] ExtractArray()
        {
            // Setting the capacity to the item count lets AddRange fill the list without regrowing
            // it before the copy to an array.
            List<double?> result = new List<double?>(Value.Count);
            result.AddRange(Value.Select(item =>item.Value));
            return result.ToArray();
        }

        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "[{0}] try convert invalid value to double", Identity);
        }
    }
}
