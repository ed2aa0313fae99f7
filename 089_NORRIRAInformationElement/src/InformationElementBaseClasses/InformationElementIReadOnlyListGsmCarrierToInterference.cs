/*
 * Adapts a read-only list of GsmCarrierToInterference items to the generic list information
 * element. Each item becomes a double or a string in the caller's unit, and in the contract the
 * list becomes an array of nullable doubles. The contract always holds decibels: ExtractArray
 * writes in Unit.Decibel and AsReadOnlyCollection reads back as Unit.Decibel, so a round trip
 * keeps values consistent whatever unit callers use elsewhere. Null items are traced as warnings.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    public class InformationElementIReadOnlyListGsmCarrierToInterference<TIe> : InformationElementIReadOnlyList<TIe, GsmCarrierToInterference>
        where TIe : NORRIRA.Domain.Refinement.InformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            return ToDouble(key, unit).HasValue;
        }

        protected InformationElementIReadOnlyListGsmCarrierToInterference(IReadOnlyList<GsmCarrierToInterference> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyListGsmCarrierToInterference(IReadOnlyList<GsmCarrierToInterference> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// Unlike the integer-based lists, the requested unit is passed through to the item. A null
        /// item logs a warning and yields null.
        /// </summary>
        protected override double? ItemToDouble(GsmCarrierToInterference value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
                return null;
            }

            return value.ToDouble(unit);
        }

        /// <summary>
        /// Text is formatted in the requested unit. A null item logs a warning and falls through to
        /// the empty string.
        /// </summary>
        protected override string ItemToString(GsmCarrierToInterference value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
            }
            else
            {
                return value.ToString(unit);
            }
            return string.Empty;
        }

        /// <summary>
        /// Sealed, so the contract stays a double?[] built later through the ExtractArray delegate.
        /// </summary>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?[]>(this, ExtractArray);
        }

        /// <summary>
        /// Entries are read as decibels. For example, 12.0 becomes new
        /// GsmCarrierToInterference(12.0, Unit.Decibel), while a null entry becomes
        /// GsmCarrierToInterference.InvalidValue. When not in context, the result is null.
        /// </summary>
        protected static ReadOnlyCollection<GsmCarrierToInterference> AsReadOnlyCollection(InformationElementContract<double?[]> values)
        {
            return values.InContext ? values.Value.Select(value => value != null ? new GsmCarrierToInterference(value.Value, Unit.Decibel) : GsmCarrierToInterference.InvalidValue).ToList().AsReadOnly() : null;
        }

        /// <summary>
        /// Converts every item in Unit.Decibel, ignoring any caller unit, so the array matches what
        /// AsReadOnlyCollection expects.
        /// </summary>
        private double?[] ExtractArray()
        {
            var size = Value.Count;
            var array = new List<double?>(size);
            array.AddRange(Value.Select(item => item.ToDouble(Unit.Decibel)));
            return array.ToArray();
        }

        /// <summary>
        /// Logs the null-value warning under the information element category, tagged with this
        /// element's Identity.
        /// </summary>
        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.InformationElement, TraceEventType.Warning, Resources.Object_value_is_null, Identity);
        }
    }
}
