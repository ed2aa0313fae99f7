/*
 * Wraps an ordered list of EPS RSRP values as an information element, exposing items as doubles or
 * strings and exchanging the list with a contract that holds one nullable double per position.
 * ToContract passes ExtractArray as the callback that flattens each item to its Value.
 * AsReadOnlyCollection turns such an array back into EpsRsrp items when the contract is in
 * context. ItemToString and ItemToDouble trace null items through TraceWarning instead of
 * dereferencing them.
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

    public class InformationElementIReadOnlyListEpsRsrp<TIe> : InformationElementIReadOnlyList<TIe, EpsRsrp>
        where TIe : InformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            // Checks if iten can be successfully casted, in that case it is a valid item
            return this.ToDouble(key, unit).HasValue;
        }

        protected InformationElementIReadOnlyListEpsRsrp(IReadOnlyList<EpsRsrp> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyListEpsRsrp(IReadOnlyList<EpsRsrp> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <param name="value">List item.</param>
        /// <returns>
        /// A string representing this instance.
        /// </returns>
        protected override string ItemToString(EpsRsrp value, Unit unit)
        {
            // Unlike the throughput list, a null item gives a null string here rather than an
            // empty one.
            if (value == null)
            {
                this.TraceWarning();
                return null;
            }

            return value.ToString();
        }

        /// <summary>
        /// Type cast and return list item as double value.
        /// </summary>
        /// <param name="value">The input value to be converted</param>
        protected override double? ItemToDouble(EpsRsrp value, Unit unit)
        {
            if (value == null)
            {
                this.TraceWarning();

                return default(double?);
            }

            // The unit argument is not applied; the stored Value is returned as is.
            return value.Value;
        }

        protected sealed override InformationElementContract ToContract()
        {
            // The array keeps one slot per list position, so indexes line up between the element
            // and its contract.
            return new InformationElementContract<double?[]>(this, this.ExtractArray);
        }

        protected static ReadOnlyCollection<EpsRsrp> AsReadOnlyCollection(InformationElementContract<double?[]> contractValues)
        {
            if (contractValues.InContext)
            {
                // A missing value maps to EpsRsrp.InvalidValue instead of being dropped, so the
                // rebuilt list keeps the array's length and order. For example, [-95.0, null]
                // becomes [new EpsRsrp(-95.0), InvalidValue].
                var rsrpList = contractValues.Value.Select(rsrpValue => !rsrpValue.HasValue ? EpsRsrp.InvalidValue : new EpsRsrp(rsrpValue.Value)).ToList();
                return rsrpList.AsReadOnly();
            }

            // When the contract is not in context, the caller gets null rather than an empty
            // collection.
            return null;
        }

        private double?[] ExtractArray()
        {
            // Capacity is preset to Value.Count because exactly one entry is added per item.
            var throughputValuesList = new List<double?>(this.Value.Count);
            throughputValuesList.AddRange(this.Value.Select(rsrpItem => rsrpItem.Value));

            return throughputValuesList.ToArray();
        }

        private void TraceWarning()
        {
            // Writes an Information-level trace entry naming this element's Identity.
            Tracer.Write(TraceCategory.InformationElement, TraceEventType.Information, "Found a null value in list items for {0}.", this.Identity);
        }
    }
}
