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

    public class InformationElementIReadOnlyListReceivedSignalStrength<TIe>
        : InformationElementIReadOnlyList<TIe, ReceivedSignalStrength>
        where TIe : InformationElement
    {
        public override bool IsValid(Int32 key, Unit unit)
        {
            var doubleValue = ToDouble(key, unit); 
            return doubleValue != null;
        }

        protected InformationElementIReadOnlyListReceivedSignalStrength(
            IReadOnlyList<ReceivedSignalStrength> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
            {}

        protected InformationElementIReadOnlyListReceivedSignalStrength(
            IReadOnlyList<ReceivedSignalStrength> value,
            InformationElementDescriptor descriptor,
            UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity,
            Boolean withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
            {}

        /// <summary>
        /// Logs and returns null for a null reading, so conversion never dereferences it.
        /// </summary>
        protected override Double? ItemToDouble(ReceivedSignalStrength value, Unit unit)
        {
            if (value == null)
            {
                TraceWarning();
                return null;
            }

            return value.ToDouble(unit);
        }

        /// <summary>
        /// Parallel to ItemToDouble, with an empty string as the fallback for a null reading.
        /// </summary>
        protected override String ItemToString(ReceivedSignalStrength value, Unit unit)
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
            // Passing ExtractArray as a delegate means the array is computed from Value when the
            // contract calls it, not when ToContract runs.
            return new InformationElementContract<Double?[]>(this, ExtractArray);
        }

        protected static ReadOnlyCollection<ReceivedSignalStrength> AsReadOnlyCollection(
            InformationElementContract<Double?[]> contractValues)
        {
            // When the contract is not in context the method returns null instead of an empty
            // list.
            if (true == contractValues.InContext)
            {
                var temp =
                    contractValues.Value.Select(
                        delegate(Double? ecioValue)
                        {
                            // Null becomes ReceivedSignalStrength.InvalidValue and any number is
                            // read as DecibelMilliWatt, so [-70.0, null] gives a -70 dBm reading
                            // then InvalidValue, with the length unchanged.
                            return ecioValue == null ? ReceivedSignalStrength.InvalidValue : new ReceivedSignalStrength(((Double)ecioValue), Unit.DecibelMilliWatt);
                        })
                    .ToList();
                
                return temp.AsReadOnly();
            }
            
            return (null);
        }

        private Double?[] ExtractArray()
        {
            // Sized to Value.Count; the array keeps Value's order, so contract position i is item
            // i.
            var returnValue = new List<Double?>(Value.Count);
            returnValue.AddRange(
                Value.Select(
                    delegate(ReceivedSignalStrength receivedSignalStrengthItem)
                    {
                        return receivedSignalStrengthItem.ToDouble(Unit.DecibelMilliWatt);
                    }));

            return returnValue.ToArray();
        }

        private void TraceWarning()
        {
            // Identity fills {0}, and the entry goes to the Error category with the Warning event
            // type.
            Tracer.Write(TraceCategory.Error, TraceEventType.Warning, "The value for the parameter, {0}, is null because the processor has been unable to generate a valid value. No processing will be done on this value.", Identity);
        }
    }
}
