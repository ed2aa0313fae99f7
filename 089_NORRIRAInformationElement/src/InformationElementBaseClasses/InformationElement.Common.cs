/*
 * Four generic refinement classes wrap a collection of domain values and let callers read single
 * entries as numbers or text: a list of Ec, a dictionary of EpsRsrp keyed by int, a list of Earfcn
 * and a list of Frequency. In each class the ItemToDouble, ItemToInt32 and ItemToString overrides
 * convert one item, and they trace a warning when the item is null. IsValid reports whether the
 * base numeric lookup for a key yields a value. ToContract wraps the element in a contract
 * together with a private extractor that flattens the values into a plain array or dictionary. The
 * static AsReadOnly helpers go the other way, rebuilding typed read-only collections from such a
 * contract, or returning null when the contract is not in context.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
#region IEc
                
/// <summary>
/// Refinement class representing InformationElementIReadOnlyList(Of Ec).
/// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Naming convention of contract.")]
    [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", MessageId = "TIe", Justification = "The InformationElement class is the generic base class to reduce code duplication.")]
    [SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification = "The InformationElement class is the generic base class to reduce code duplication.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "The InformationElement class is the generic base class to reduce code duplication.")]
    public class InformationElementIReadOnlyListEc<TIe> : InformationElementIReadOnlyList<TIe, Ec> where TIe : DomainInformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            return ToDouble(key, unit) != null;
        }

        protected InformationElementIReadOnlyListEc(IReadOnlyList<Ec> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        /// <summary>
        /// The extra withinContext flag is handed to the base unchanged; the four-argument
        /// constructor leaves that choice to the base class.
        /// </summary>
        protected InformationElementIReadOnlyListEc(IReadOnlyList<Ec> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        protected override double? ItemToDouble([SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "The public method has already validated the parameter")][SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "TODO - Requirements dictate that behavior is different for invalid units")] Ec value, Unit unit)
        {
            // Ec values are only given in metric form, so any other unit is treated like a missing
            // item: for example, asking with Unit.Hertz traces a warning and yields null.
            if (value == null || unit != Unit.Metric)
            {
                this.TraceWarning();
                return null;
            }

            return value.ToDouble();
        }

        protected override string ItemToString([SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "The public method has already validated the parameter")][SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "TODO - Requirements dictate that behavior is different for invalid units")] Ec value, Unit unit)
        {
            // The same rule as ItemToDouble applies, but the failure result is an empty string
            // rather than null, so text callers get no null.
            if (value == null || unit != Unit.Metric)
            {
                this.TraceWarning();
                return string.Empty;
            }

            return value.ToString();
        }

        [SuppressMessage("Microsoft.Usage", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "The 'ToContract' is actually a method implementation of 'ToContract' from an abstract base class, but FxCop doesn't realize this.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "The call tree is relativly flat.")]
        protected sealed override InformationElementContract ToContract()
        {
            // The contract receives the ExtractArray method group rather than a finished array, so
            // the conversion runs whenever the contract invokes the delegate, not when ToContract
            // is called.
            return new InformationElementContract<double?[]>(this, this.ExtractArray);
        }

        [SuppressMessage("Microsoft.Usage", "CA2204:Literals should be spelled correctly", MessageId = "efficiencyPercentageValue", Justification = "Naming convention of contract.")]
        protected static ReadOnlyCollection<Ec> AsReadOnlyCollection(InformationElementContract<double?[]> values)
        {
            // Values are rebuilt only when the contract reports it is in context; otherwise there
            // is nothing to convert.
            if (values.InContext)
            {
                // Each nullable double maps position by position: for example [1.5, null] becomes
                // [new Ec(1.5), Ec.InvalidValue], so the list keeps its length and order and gaps
                // become the invalid marker.
                var list = values.Value
                    .Select(value => value.HasValue ? new Ec(value.Value) : Ec.InvalidValue).ToList();
                return list.AsReadOnly();
            }
            else
            {
                // Callers must expect null here rather than an empty collection when the contract
                // is out of context.
                return null; 
            }
        }

        private double?[] ExtractArray()
        {
            // The list is pre-sized to the item count, and the result has one entry per item, in
            // the same order, which is what AsReadOnlyCollection relies on to restore positions.
            var collection = new List<double?>(this.Value.Count);
            collection.AddRange(this.Value.Select(item => item.ToDouble()));
            return collection.ToArray();
        }

        private void TraceWarning()
        {
            // The warning names this element's Identity so a traced bad value can be tied back to
            // the information element that held it.
            Tracer.Write(TraceCategory.Block, TraceEventType.Warning, "An unexpected value was encountered. IE {0}", new object[] { this.Identity });
        }
    }
#endregion

#region IEps-Rsrp
                
/// <summary>
/// Refinement class representing InformationElementIReadOnlyDictionary(Of EpsRsrp).
/// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Naming convention of contract.")]
    [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", MessageId = "TIe", Justification = "The InformationElement class is the generic base class to reduce code duplication.")]
    [SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification = "The InformationElement class is the generic base class to reduce code duplication.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "The InformationElement class is the generic base class to reduce code duplication.")]
    public class InformationElementIReadOnlyDictionaryEpsRsrp<TIe> : InformationElementIReadOnlyDictionary<TIe, EpsRsrp> where TIe : DomainInformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            return ToDouble(key, unit) != null;
        }

        protected InformationElementIReadOnlyDictionaryEpsRsrp(IReadOnlyDictionary<int, EpsRsrp> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyDictionaryEpsRsrp(IReadOnlyDictionary<int, EpsRsrp> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        protected override double? ItemToDouble([SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "The public method has already validated the parameter")] EpsRsrp value, Unit unit)
        {
            // Only a null entry is rejected; unlike the Ec class, the requested unit plays no part
            // in reading an EpsRsrp.
            if (value == null)
            {
                this.TraceWarning();
                return null;
            }

            // The item's Value is returned as is, so an entry whose Value is null still yields
            // null, without a trace.
            return value.Value;
        }

        protected override string ItemToString([SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "The public method has already validated the parameter")] EpsRsrp value, Unit unit)
        {
            // A null entry gives an empty string and a warning; the unit is again ignored.
            if (value == null)
            {
                this.TraceWarning();
                return string.Empty;
            }

            return value.ToString();
        }

        [SuppressMessage("Microsoft.Usage", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "The 'ToContract' is actually a method implementation of 'ToContract' from an abstract base class, but FxCop doesn't realize this.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "The call tree is relativly flat.")]
        protected sealed override InformationElementContract ToContract()
        {
            // The contract gets ExtractDictionary as a delegate, so the key-to-double map is built
            // only when the contract asks for it.
            return new InformationElementContract<IDictionary<int, double>>(this, this.ExtractDictionary);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "The point here is to have a flat structure.")]
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists", Justification = "Network API uses List(Of T).")]
        protected static ReadOnlyDictionary<int, EpsRsrp> AsReadOnlyDictionary(InformationElementContract<IDictionary<int, double>> values)
        {
            // Outside context the helper returns null, so callers must handle null rather than an
            // empty dictionary.
            if (values.InContext)
            {
                // Every key is kept and each double is wrapped in a new EpsRsrp, for example {1:
                // -95.0} becomes {1: new EpsRsrp(-95.0)}.
                var dictionary = values.Value.ToDictionary(kvp => kvp.Key, kvp => new EpsRsrp(kvp.Value));
                return dictionary.AsReadOnly();
            }
            else
            {
                return null; 
            }
        }

        private IDictionary<int, double> ExtractDictionary()
        {
            // The map holds plain doubles, so entries with no usable number are dropped here
            // rather than stored as null.
            var dictionary = new Dictionary<int, double>();
            foreach (var kvp in this.Value)
            {
                var value = kvp.Value;
                // An entry is copied only if it is non-null, marked Valid and has a number: for
                // example {1: valid -95, 2: invalid, 3: null} yields {1: -95}, so a round trip
                // through the contract loses keys 2 and 3.
                if (value != null && value.Valid)
                {
                    double? internalValue = value.Value;
                    if (internalValue != null)
                    {
                        // Add cannot meet a duplicate here, because each key is taken once from
                        // the wrapped dictionary.
                        dictionary.Add(kvp.Key, value.Value.Value);
                    }
                }
            }

            // The caller receives a read-only view of the map, not the mutable dictionary built
            // above.
            return dictionary.AsReadOnly();
        }

        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.Block, TraceEventType.Warning, "An unexpected value was encountered. IE {0}", new object[] { this.Identity });
        }
    }
#endregion

#region IEearfcn
                
/// <summary>
/// Refinement class representing InformationElementIReadOnlyList(Of Earfcn).
/// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Naming convention of contract.")]
    [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", MessageId = "TIe", Justification = "The InformationElement class is the generic base class to reduce code duplication.")]
    [SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification = "The InformationElement class is the generic base class to reduce code duplication.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "The InformationElement class is the generic base class to reduce code duplication.")]
    public class InformationElementIReadOnlyListEarfcn<TIe> : InformationElementIReadOnlyList<TIe, Earfcn> where TIe : DomainInformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            return ToInt32(key, unit) != null;
        }

        protected InformationElementIReadOnlyListEarfcn(IReadOnlyList<Earfcn> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyListEarfcn(IReadOnlyList<Earfcn> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        protected override int? ItemToInt32([SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "The public method has already validated the parameter")] Earfcn value, Unit unit)
        {
            int? earfcn;
            // A null item is traced and gives null; otherwise the item's ToInt32 is used, and the
            // unit is ignored.
            if (value == null)
            {
                this.TraceWarning();
                earfcn = null;
            }
            else
            {
                earfcn = value.ToInt32();
            }

            return earfcn;
        }

        protected override string ItemToString([SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "The public method has already validated the parameter")] Earfcn value, Unit unit)
        {
            if (value == null)
            {
                this.TraceWarning();
                // Unlike the other classes in this file, the failure result for text is null
                // rather than an empty string, so callers of this class must handle null text.
                return null;
            }

            return value.ToString();
        }

        [SuppressMessage("Microsoft.Usage", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "The 'ToContract' is actually a method implementation of 'ToContract' from an abstract base class, but FxCop doesn't realize this.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "The call tree is relativly flat.")]
        protected sealed override InformationElementContract ToContract()
        {
            // The contract carries nullable ints, which matches the array that
            // AsReadOnlyCollection expects on the way back.
            return new InformationElementContract<int?[]>(this, this.ExtractArray);
        }

        [SuppressMessage("Microsoft.Usage", "CA2204:Literals should be spelled correctly", MessageId = "efficiencyPercentageValue", Justification = "Naming convention of contract.")]
        protected static ReadOnlyCollection<Earfcn> AsReadOnlyCollection(InformationElementContract<int?[]> values)
        {
            if (values.InContext)
            {
                // Positions are preserved: for example [100, null] becomes [new Earfcn(100),
                // Earfcn.InvalidValue].
                var list = values.Value.Select(value => value.HasValue ? new Earfcn(value.Value) : Earfcn.InvalidValue).ToList();
                return list.AsReadOnly();
            }
            else
            {
                return null; 
            }
        }

        private int?[] ExtractArray()
        {
            var collection = new List<int?>(this.Value.Count);
            // Each item's ToInt32 result is copied in order, one entry per item, into the
            // pre-sized list.
            collection.AddRange(this.Value.Select(item => item.ToInt32()));
            return collection.ToArray();
        }

        private void TraceWarning()
        {
            Tracer.Write(TraceCategory.Block, TraceEventType.Warning, "An unexpected value was encountered. IE {0}", new object[] { this.Identity });
        }
    }
#endregion

#region IEfrequency
                
/// <summary>
/// Refinement class representing InformationElementIReadOnlyList(Of Frequency).
/// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Naming convention of contract.")]
    [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", MessageId = "TIe", Justification = "The InformationElement class is the generic base class to reduce code duplication.")]
    [SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification = "The InformationElement class is the generic base class to reduce code duplication.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "The InformationElement class is the generic base class to reduce code duplication.")]
    public class InformationElementIReadOnlyListFrequency<TIe> : InformationElementIReadOnlyList<TIe, Frequency> where TIe : DomainInformationElement
    {
        public override bool IsValid(int key, Unit unit)
        {
            return ToDouble(key, unit) != null;
        }

        protected InformationElementIReadOnlyListFrequency(IReadOnlyList<Frequency> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected InformationElementIReadOnlyListFrequency(IReadOnlyList<Frequency> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        protected override double? ItemToDouble([SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "The public method has already validated the parameter")] Frequency value, Unit unit)
        {
            double? frequency;
            // A null item is traced and gives null; otherwise the conversion is left to the
            // Frequency itself for the requested unit.
            if (value == null)
            {
                this.TraceWarning();
                frequency = null;
            }
            else
            {
                // Unlike the Ec class, the unit is passed through, so Frequency decides how to
                // express itself in that unit.
                frequency = value.ToDouble(unit);
            }

            return frequency;
        }

        protected override string ItemToString([SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "The public method has already validated the parameter")] Frequency value, Unit unit)
        {
            if (value == null)
            {
                this.TraceWarning();
                return string.Empty;
            }

            // Text is likewise produced in the requested unit, and a null item gives an empty
            // string.
            return value.ToString(unit);
        }

        [SuppressMessage("Microsoft.Usage", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "The 'ToContract' is actually a method implementation of 'ToContract' from an abstract base class, but FxCop doesn't realize this.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "The call tree is relativly flat.")]
        protected sealed override InformationElementContract ToContract()
        {
            // The contract uses double?[] built by ExtractArray, with every value expressed in
            // Hertz.
            return new InformationElementContract<double?[]>(this, this.ExtractArray);
        }

        [SuppressMessage("Microsoft.Usage", "CA2204:Literals should be spelled correctly", MessageId = "efficiencyPercentageValue", Justification = "Naming convention of contract.")]
        protected static ReadOnlyCollection<Frequency> AsReadOnlyCollection(InformationElementContract<double?[]> values)
        {
            // Outside context the helper returns null instead of an empty list.
            if (values.InContext)
            {
                var list = new List<Frequency>();
                // Incoming numbers are read as Hertz, matching ExtractArray: for example [9.0E8,
                // null] becomes [new Frequency(9.0E8, Unit.Hertz), Frequency.InvalidValue], so a
                // round trip keeps both values and positions.
                list.AddRange(values.Value.Select(frequencyValue => frequencyValue == null ? Frequency.InvalidValue : new Frequency(frequencyValue.Value, Unit.Hertz)));
                return list.AsReadOnly();
            }
            else
            {
                return null; 
            }
        }

        private double?[] ExtractArray()
        {
            var collection = new List<double?>(this.Value.Count);
            foreach (var item in this.Value)
            {
                // Every item is converted to Hertz whatever unit callers use elsewhere, so the
                // contract always holds a single unit; a null item becomes a null slot, keeping
                // the array aligned with the list.
                collection.Add(item == null ? null : item.ToDouble(Unit.Hertz));
            }

            return collection.ToArray();
        }

        private void TraceWarning()
        {
            // The warning is written under the Block category with this element's Identity, as in
            // the other classes.
            Tracer.Write(TraceCategory.Block, TraceEventType.Warning, "An unexpected value was encountered. IE {0}", new object[] { this.Identity });
        }
    }
#endregion

}
