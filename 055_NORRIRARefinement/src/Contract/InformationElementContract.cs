/*
 * Defines serializable contracts that hold one to five typed values read from an information
 * element, plus event variants that also hold the element's UTC time. Each constructor passes the
 * element to the domain base, then calls its value extractors only if the element is in context,
 * so an out-of-context contract keeps default values. Each event subclass adds a required Time
 * member, captured whatever the context, and XORs its hash into the value hash. Two special cases
 * fix the type arguments: one carries three keyed arrays of ints, doubles and strings, and one
 * stores a constant true in place of a real value.
 */
namespace NORRIRA.Refinement.Contract
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using NORRIRA.Domain.Refinement;
    using DomainObject = NORRIRA.Domain.Refinement.Contract;

    #region InformationElementContract & EventContract definition.
    /// <summary>
    /// Base class for contracts that adhere to the guidelines that the first two values in order should represnet digital and analog value.
    /// </summary>
    [DataContract(Name = "InformationElementContractOf{0}{1}{2}", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class InformationElementContract<T1, T2, T3> : DomainObject.InformationElementContract
    {
        /// <summary>
        /// The wire name is fixed as Value1, so renaming the private field does not change the
        /// serialized form. DataContractSerializer reads and writes private fields that carry
        /// DataMember.
        /// </summary>
        [DataMember(Name = "Value1")]
        private T1 value1;

        [DataMember(Name = "Value2")]
        private T2 value2;

        [DataMember(Name = "Value3")]
        private T3 value3;

        /// <summary>
        /// Extractors are delegates, so values are read only when InContext is true. For an
        /// out-of-context element none of the three is invoked, and the fields stay at their
        /// defaults, such as 0 for Int32 or null for a reference type. DataContractSerializer does
        /// not run this constructor when deserializing, so the fields then come straight from the
        /// wire.
        /// </summary>
        public InformationElementContract(InformationElement informationElement, Func<T1> valueExtractor1, Func<T2> valueExtractor2, Func<T3> valueExtractor3)
            : base(informationElement)
        {
            if (informationElement.InContext)
            {
                this.value1 = valueExtractor1();
                this.value2 = valueExtractor2();
                this.value3 = valueExtractor3();
            }
        }

        /// <summary>
        /// XORs the three value hashes into the base hash only when in context, the same condition
        /// under which the constructor fills them. Example: base 6 and value hashes 3, 5 and 0 give
        /// 6 ^ (3 ^ 5 ^ 0) = 6 ^ 6 = 0.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            if (this.InContext)
            {
                hashCode ^= (this.value1.GetHashCode() ^
                    this.value2.GetHashCode() ^
                    this.value3.GetHashCode());
            }
            return hashCode;
        }

        public T1 Value1 
        { 
            get { return value1; } 
        }

        public T2 Value2 
        { 
            get { return value2; } 
        }

        public T3 Value3
        {
            get { return value3; }
        }
    }

    /// <summary>
    /// Base class for contracts that adhere to the guidelines that the first two values in order should represnet digital and analog value
    /// and utc and local time is maintained with event.
    /// </summary>
    [DataContract(Name = "EventContractOf{0}{1}{2}", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class EventContract<T1, T2, T3> : InformationElementContract<T1, T2, T3>
    {
        /// <summary>
        /// IsRequired makes deserialization fail when the Time element is absent, so every
        /// serialized event must carry a time.
        /// </summary>
        [DataMember(Name = "Time", IsRequired = true)]
        private DataModel.UtcTimeSurrogate time;

        /// <summary>
        /// The time is set after the base constructor returns, outside the InContext check, so an
        /// out-of-context event still carries its time while its values stay at default.
        /// </summary>
        public EventContract(InformationElement informationElement, Func<T1> valueExtractor1, Func<T2> valueExtractor2, Func<T3> valueExtractor3)
            : base(informationElement, valueExtractor1, valueExtractor2, valueExtractor3)
        {
            this.time = new DataModel.UtcTimeSurrogate(informationElement.UtcTime);
        }

        /// <summary>
        /// Unwraps the surrogate built in the constructor or filled by deserialization, and casts
        /// its RealObject back to UtcTime.
        /// </summary>
        public override DataModel.UtcTime Time { get { return (DataModel.UtcTime)this.time.RealObject; } }

        /// <summary>
        /// Adds the time hash to the value hash, so two events with equal values but different
        /// times usually hash differently.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode() ^ this.time.GetHashCode();
        }

        /// <summary>
        /// Each event variant in this file returns true here; the plain value contracts in this
        /// file do not override the property.
        /// </summary>
        internal override bool IsEvent { get { return true; } }
    }

    /// <summary>
    /// Base class for containers that are fully messages, i.e. they represents a single value.
    /// </summary>
    [DataContract(Name = "InformationElementContractOf{0}", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class InformationElementContract<TValue> : DomainObject.InformationElementContract
    {
        /// <summary>
        /// The single value is serialized under the name Value. It stays at default(TValue) when
        /// the element was out of context.
        /// </summary>
        [DataMember(Name = "Value")]
        private TValue value;

        /// <summary>
        /// valueExtractor runs once, and only for an in-context element.
        /// </summary>
        public InformationElementContract(InformationElement informationElement, Func<TValue> valueExtractor)
            : base(informationElement)
        {
            if (informationElement.InContext)
            {
                this.value = valueExtractor();
            }
        }

        /// <summary>
        /// XORs the value hash into the base hash only when in context. Example: base 12 and value
        /// hash 5 give 12 ^ 5 = 9.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            if (this.InContext)
            {
                hashCode ^= this.value.GetHashCode();
            }
            return hashCode;
        }

        public TValue Value { get { return this.value; } }
    }

    /// <summary>
    /// Base class for containers that are fully messages, i.e. they represents a single value and is an event.
    /// </summary>
    [DataContract(Name = "EventContractOf{0}", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class EventContract<TValue> : InformationElementContract<TValue>
    {
        [DataMember(Name = "Time", IsRequired = true)]
        private DataModel.UtcTimeSurrogate time;

        /// <summary>
        /// Follows the same order as the three-value event: values are set by the base constructor
        /// only when in context, then the time is taken from the element in every case.
        /// </summary>
        public EventContract(InformationElement informationElement, Func<TValue> valueExtractor)
            : base(informationElement, valueExtractor)
        {
            this.time = new DataModel.UtcTimeSurrogate(informationElement.UtcTime);
        }

        /// <summary>
        /// Same unwrapping of the time surrogate as the other event variants.
        /// </summary>
        public override DataModel.UtcTime Time { get { return (DataModel.UtcTime)this.time.RealObject; } }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ this.time.GetHashCode();
        }

        internal override bool IsEvent { get { return true; } }
    }

    /// <summary>
    /// Two-value form of the same pattern: values are serialized as Value1 and Value2 and filled
    /// only for an in-context element.
    /// </summary>
    [DataContract(Name = "InformationElementContractOf{0}{1}", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class InformationElementContract<T1, T2> : DomainObject.InformationElementContract
    {
        [DataMember(Name = "Value1")]
        private T1 value1;

        [DataMember(Name = "Value2")]
        private T2 value2;

        /// <summary>
        /// Calls valueExtractor1 before valueExtractor2, so an extractor with side effects runs in
        /// that order.
        /// </summary>
        public InformationElementContract(InformationElement informationElement, Func<T1> valueExtractor1, Func<T2> valueExtractor2)
            : base(informationElement)
        {
            if (informationElement.InContext)
            {
                this.value1 = valueExtractor1();
                this.value2 = valueExtractor2();
            }
        }

        /// <summary>
        /// Example: base 7 and value hashes 1 and 2 give 7 ^ (1 ^ 2) = 7 ^ 3 = 4.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            if (this.InContext)
            {
                hashCode ^= (this.value1.GetHashCode() ^
                    this.value2.GetHashCode());
            }
            return hashCode;
        }

        public T1 Value1 { get { return this.value1; } }
        public T2 Value2 { get { return this.value2; } }
    }

    [DataContract(Name = "EventContractOf{0}{1}", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class EventContract<T1, T2> : InformationElementContract<T1, T2>
    {
        [DataMember(Name = "Time", IsRequired = true)]
        private DataModel.UtcTimeSurrogate time;

        /// <summary>
        /// The time is captured after both values, whatever the element's context.
        /// </summary>
        public EventContract(InformationElement informationElement, Func<T1> valueExtractor1, Func<T2> valueExtractor2)
            : base(informationElement, valueExtractor1, valueExtractor2)
        {
            this.time = new DataModel.UtcTimeSurrogate(informationElement.UtcTime);
        }
        public override DataModel.UtcTime Time { get { return (DataModel.UtcTime)this.time.RealObject; } }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ this.time.GetHashCode();
        }

        internal override bool IsEvent { get { return true; } }
    }

    /// <summary>
    /// Four-value form. Its wire names Value1 to Value4 match the property names below.
    /// </summary>
    [DataContract(Name = "InformationElementContractOf{0}{1}{2}{3}", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class InformationElementContract<T1, T2, T3, T4> : DomainObject.InformationElementContract
    {
        [DataMember(Name = "Value1")]
        private T1 value1;

        [DataMember(Name = "Value2")]
        private T2 value2;

        [DataMember(Name = "Value3")]
        private T3 value3;

        [DataMember(Name = "Value4")]
        private T4 value4;

        /// <summary>
        /// All four extractors run in order inside one InContext check, so either all four values
        /// are set or none is.
        /// </summary>
        public InformationElementContract(InformationElement informationElement, Func<T1> valueExtractor1, Func<T2> valueExtractor2, Func<T3> valueExtractor3, Func<T4> valueExtractor4)
            : base(informationElement)
        {
            if (informationElement.InContext)
            {
                this.value1 = valueExtractor1();
                this.value2 = valueExtractor2();
                this.value3 = valueExtractor3();
                this.value4 = valueExtractor4();
            }
        }

        /// <summary>
        /// XOR does not depend on which field holds which value. Value hashes 1, 2, 4 and 8 combine
        /// to 15 in any arrangement before being XORed with the base hash.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            if (this.InContext)
            {
                hashCode ^= (this.value1.GetHashCode() ^
                    this.value2.GetHashCode() ^
                    this.value3.GetHashCode() ^
                    this.value4.GetHashCode());
            }
            return hashCode;
        }

        public T1 Value1 { get { return this.value1; } }
        public T2 Value2 { get { return this.value2; } }
        public T3 Value3 { get { return this.value3; } }
        public T4 Value4 { get { return this.value4; } }
    }

    [DataContract(Name = "EventContractOf{0}{1}{2}{3}", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class EventContract<T1, T2, T3, T4> : InformationElementContract<T1, T2, T3, T4>
    {
        [DataMember(Name = "Time", IsRequired = true)]
        private DataModel.UtcTimeSurrogate time;

        /// <summary>
        /// Passes all four extractors through to the base and then sets the time, in the same way
        /// as the smaller event variants.
        /// </summary>
        public EventContract(InformationElement informationElement, Func<T1> valueExtractor1, Func<T2> valueExtractor2, Func<T3> valueExtractor3, Func<T4> valueExtractor4)
            : base(informationElement, valueExtractor1, valueExtractor2, valueExtractor3, valueExtractor4)
        {
            this.time = new DataModel.UtcTimeSurrogate(informationElement.UtcTime);
        }
        public override DataModel.UtcTime Time { get { return (DataModel.UtcTime)this.time.RealObject; } }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ this.time.GetHashCode();
        }

        internal override bool IsEvent { get { return true; } }
    }

    /// <summary>
    /// Five-value form. Its values are serialized as Value1 to Value5.
    /// </summary>
    [DataContract(Name = "InformationElementContractOf{0}{1}{2}{3}", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class InformationElementContract<T1, T2, T3, T4, T5> : DomainObject.InformationElementContract
    {
        [DataMember(Name = "Value1")]
        private T1 value1;

        [DataMember(Name = "Value2")]
        private T2 value2;

        [DataMember(Name = "Value3")]
        private T3 value3;

        [DataMember(Name = "Value4")]
        private T4 value4;

        [DataMember(Name = "Value5")]
        private T5 value5;

        /// <summary>
        /// The five extractors run in order, and only for an in-context element. Otherwise every
        /// field keeps its default.
        /// </summary>
        public InformationElementContract(InformationElement informationElement, Func<T1> valueExtractor1, Func<T2> valueExtractor2, Func<T3> valueExtractor3, Func<T4> valueExtractor4, Func<T5> valueExtractor5)
            : base(informationElement)
        {
            if (informationElement.InContext)
            {
                this.value1 = valueExtractor1();
                this.value2 = valueExtractor2();
                this.value3 = valueExtractor3();
                this.value4 = valueExtractor4();
                this.value5 = valueExtractor5();
            }
        }

        /// <summary>
        /// Folds all five value hashes into the base hash when in context. Out of context the
        /// result is the base hash alone.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            if (this.InContext)
            {
                hashCode ^= (this.value1.GetHashCode() ^
                    this.value2.GetHashCode() ^
                    this.value3.GetHashCode() ^
                    this.value4.GetHashCode() ^
                    this.value5.GetHashCode());
            }
            return hashCode;
        }

        public T1 Value1 { get { return this.value1; } }
        public T2 Value2 { get { return this.value2; } }
        public T3 Value3 { get { return this.value3; } }
        public T4 Value4 { get { return this.value4; } }
        public T5 Value5 { get { return this.value5; } }
    }

    [DataContract(Name = "EventContractOf{0}{1}{2}{3}", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class EventContract<T1, T2, T3, T4, T5> : InformationElementContract<T1, T2, T3, T4, T5>
    {
        [DataMember(Name = "Time", IsRequired = true)]
        private DataModel.UtcTimeSurrogate time;

        /// <summary>
        /// The time is set after the base constructor has filled any values, regardless of context.
        /// </summary>
        public EventContract(InformationElement informationElement, Func<T1> valueExtractor1, Func<T2> valueExtractor2, Func<T3> valueExtractor3, Func<T4> valueExtractor4, Func<T5> valueExtractor5)
            : base(informationElement, valueExtractor1, valueExtractor2, valueExtractor3, valueExtractor4, valueExtractor5)
        {
            this.time = new DataModel.UtcTimeSurrogate(informationElement.UtcTime);
        }
        public override DataModel.UtcTime Time { get { return (DataModel.UtcTime)this.time.RealObject; } }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ this.time.GetHashCode();
        }

        internal override bool IsEvent { get { return true; } }
    }
    #endregion

    #region Special cases.
    /// <summary>
    /// Fixes the three value types to dictionaries from string keys to arrays of nullable ints,
    /// nullable doubles and strings, and inherits the event time.
    /// </summary>
    [DataContract(Name = "EventContractOf{0}", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class ComplexEventContract : EventContract<Dictionary<String, Int32?[]>, Dictionary<String, Double?[]>, Dictionary<String, String[]>>
    {
        /// <summary>
        /// The caller builds the dictionaries, and the lambdas only pass them through. The base
        /// therefore stores them only for an in-context element and leaves all three null
        /// otherwise.
        /// </summary>
        public ComplexEventContract(InformationElement informationElement, Dictionary<String, Int32?[]> intValues, Dictionary<String, Double?[]> doubleValues, Dictionary<String, String[]> stringValues)
            : base(informationElement, () => intValues, () => doubleValues, () => stringValues)
        {
        }

        /// <summary>
        /// Builds a new ComplexEventData from Value1, Value2 and Value3 on every read. Those values
        /// are null when the element was out of context.
        /// </summary>
        public ComplexEventData Data { get { return new ComplexEventData(Value1, Value2, Value3); } }
    }
    #endregion

    #region NoValueEventContract definition.
    /// <summary>
    /// Instead of input a fake contract type.
    /// </summary>
    [DataContract(Name = "EventContractOfNoValue", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class NoValueEventContract : EventContract<Boolean>
    {
        /// <summary>
        /// The extractor returns a constant, so Value is true for an in-context element and false,
        /// the Boolean default, otherwise, while Time is always set.
        /// </summary>
        public NoValueEventContract(InformationElement informationElement)
            : base(informationElement, () => true)
        {
        }
    }
    #endregion
}
