/*
 * Adapts a read-only list of GsmArfcn items to the generic list information element. For display
 * and validity checks each item becomes an int or a string, and in the contract the whole list
 * becomes an array of nullable shorts. AsReadOnlyCollection rebuilds items from such a contract.
 * Null items are traced as warnings instead of failing the item conversions.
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
    public class InformationElementIReadOnlyListGsmArfcn<TIe> : InformationElementIReadOnlyList<TIe, GsmArfcn>
        where TIe : NORRIRA.Domain.Refinement.InformationElement
    {
        /// <summary>
        /// A key is valid only when the inherited ToInt32 lookup yields a value for it.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return ToInt32(key, unit).HasValue;
        }

        protected InformationElementIReadOnlyListGsmArfcn(IReadOnlyList<GsmArfcn> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyListGsmArfcn(IReadOnlyList<GsmArfcn> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// The unit is ignored. A null item logs a warning and yields null. Otherwise the item's
        /// nullable short is widened to int, and a null short stays null.
        /// </summary>
        protected override int? ItemToInt32(GsmArfcn value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
                return null;
            }

            var arfcn = value.ToInt16();
            return arfcn.HasValue ? arfcn.Value : (int?)null;
        }

        /// <summary>
        /// A null item gives an empty string after the warning, so callers never receive null text.
        /// </summary>
        protected override string ItemToString(GsmArfcn value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
                return string.Empty;
            }
            return value.ToString();
        }

        /// <summary>
        /// Sealed, so subclasses keep the short?[] contract shape. ExtractArray is passed as a
        /// delegate rather than called here.
        /// </summary>
        protected sealed override InformationElementContract ToContract()
        {
            return new InformationElementContract<short?[]>(this, ExtractArray);
        }

        /// <summary>
        /// Each null entry becomes GsmArfcn.InvalidValue, so the collection keeps one item per
        /// array slot. When the contract is not in context, the result is null rather than an empty
        /// collection.
        /// </summary>
        protected static ReadOnlyCollection<GsmArfcn> AsReadOnlyCollection(InformationElementContract<short?[]> values)
        {
            return values.InContext ? values.Value.Select(value => value.HasValue ? new GsmArfcn(value.Value) : GsmArfcn.InvalidValue).ToList().AsReadOnly() : null;
        }

        /// <summary>
        /// Copies each item's ToInt16 result into the array in list order. The list is presized to
        /// the item count.
        /// </summary>
        private short?[] ExtractArray()
        {
            var size = Value.Count;
            var array = new List<short?>(size);
            array.AddRange(Value.Select(item => item.ToInt16()));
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
