namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;

    public class InformationElementIReadOnlyListPercentageValue<TIe>
        : InformationElementIReadOnlyList<TIe, PercentageValue>
        where TIe : InformationElement
    {
        public override bool IsValid(Int32 key, Unit unit)
        {
            var doubleValue = ToDouble(key, unit); 
            return doubleValue != null;
        }

        protected InformationElementIReadOnlyListPercentageValue(
            IReadOnlyList<PercentageValue> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
            {}

        protected InformationElementIReadOnlyListPercentageValue(
            IReadOnlyList<PercentageValue> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity,
            Boolean withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
            {}

        /// <summary>
        /// Null items are traced and turned into null so that conversion does not dereference them.
        /// </summary>
        protected override Double? ItemToDouble(PercentageValue value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
                return null;
            }

            return value.ToDouble(unit);
        }

        /// <summary>
        /// Same null handling as ItemToDouble, but the fallback is an empty string.
        /// </summary>
        protected override String ItemToString(PercentageValue value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
                return String.Empty;
            }

            return value.ToString(unit);
        }

        protected sealed override InformationElementContract ToContract()
        {
            // The contract receives ExtractArray as a delegate, so the array reflects Value at the
            // moment the contract calls it, not at construction.
            return new InformationElementContract<Double?[]>(this, ExtractArray);
        }

        protected static ReadOnlyCollection<PercentageValue> AsReadOnlyCollection(
            InformationElementContract<Double?[]> values)
        {
            // A contract that is not in context yields null, not an empty list.
            if (true == values.InContext)
            {
                var temp =
                    values.Value.Select(
                        delegate(Double? value)
                        {
                            if (value == null)
                            {
                                // A null entry becomes the PercentageValue.InvalidValue sentinel,
                                // so the rebuilt list has the same length as the array.
                                return PercentageValue.InvalidValue;
                            }

                            // Numbers are read as Unit.Percentage, the unit ExtractArray writes,
                            // so 42.0 in the array becomes a 42 percent value.
                            return new PercentageValue(((Double)value), Unit.Percentage);
                        })
                    .ToList();

                return temp.AsReadOnly();
            }

            return (null);
        }

        private Double?[] ExtractArray()
        {
            // The list is sized to Value.Count up front, and the array keeps Value's order, so
            // contract index i maps to item i.
            var returnValue = new List<Double?>(Value.Count);
            returnValue.AddRange(
                Value.Select(
                    delegate(PercentageValue item)
                    {
                        return item.ToDouble(Unit.Percentage);
                    }));

            return returnValue.ToArray();
        }

        private void TraceWarning()
        {
            // Identity is substituted for {0}, and the message is logged in the Error category at
            // Warning level.
            Tracer.Write(TraceCategory.Error, TraceEventType.Warning, "The value for the parameter, {0}, is null because the processor has been unable to generate a valid value. No processing will be done on this value.", Identity);
        }
    }
}
