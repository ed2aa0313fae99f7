namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reactive.Subjects;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Base class deriving from <see cref="InformationElement{TIe, TValue}"/>.
    /// Implements <see cref="IReadOnlyList{TValue}"/> based generic information element.
    /// </summary>
    /// <typeparam name="TIe">The type of the derived information element.</typeparam>
    /// <typeparam name="TValue">The type of the items in the <see cref="IReadOnlyList{TValue}"/>.</typeparam>
    public abstract class InformationElementIReadOnlyList<TIe, TValue> : InformationElement<TIe, IReadOnlyList<TValue>>
        where TIe : Domain.Refinement.InformationElement
    {
        /// <summary>
        /// Initializes a new instance of the InformationElementIReadOnlyList class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="descriptor">The information element descriptor.</param>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        protected InformationElementIReadOnlyList(IReadOnlyList<TValue> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : this(value, descriptor, utcTime, providerInstanceIdentity, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the InformationElementIReadOnlyList class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="descriptor">The information element descriptor.</param>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        /// <param name="withinContext">Indicates whether or not the contained data is genuine (i.e. "within context").</param>
        protected InformationElementIReadOnlyList(IReadOnlyList<TValue> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
            if (withinContext)
            {
                if (value != null && value.Count > descriptor.AllDefinedKeysCount)
                {
                    Tracer.Write(TraceCategory.Exception, TraceEventType.Warning, "The information element \"{0}\" provided stream at UtcTime = {1} contains too many entires: length = {2} whereas descriptor provided allDefinedKeysCount = {3}.", descriptor.Identity, utcTime, value.Count, descriptor.AllDefinedKeysCount);
                }
            }
        }

        /// <summary>
        /// Converts the specified element identified by the key to <see cref="double"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The target unit to be used for the conversion.</param>
        /// <returns>
        /// The <see cref="double"/>.
        /// </returns>
        public override double? ToDouble(int key, Unit unit)
        {
            return (this.IsKeyValid(key) && this.Descriptor.CanConvertTo(unit))
                ? this.ItemToDouble(this.Value[this.Descriptor.ConvertKey(key)], unit)
                : default(double?);
        }

        /// <summary>
        /// Converts the specified X element identified by the key to <see cref="int"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The target unit to be used for the conversion.</param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            return (this.IsKeyValid(key) && this.Descriptor.CanConvertTo(unit))
                ? this.ItemToInt32(this.Value[this.Descriptor.ConvertKey(key)], unit)
                : default(int?);
        }

        /// <summary>
        /// Returns an string that represents the current object for an element identified by the key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The target unit to be used for the conversion.</param>
        /// <returns>
        /// The string representation for an element identified by the key.
        /// </returns>        
        public override string ToString(int key, Unit unit)
        {
            return (this.IsKeyValid(key) && this.Descriptor.CanConvertTo(unit))
                ? this.ItemToString(this.Value[this.Descriptor.ConvertKey(key)], unit)
                : String.Empty;
        }

        /// <summary>
        /// Checks whether a key is valid for the described element.
        /// </summary>
        /// <param name="key">The key in terms of used by the consumer.</param>
        /// <returns>
        /// True if the key is valid for the described element, False otherwise.
        /// </returns>
        public override bool IsKeyValid(int key)
        {
            return this.InContext && this.Descriptor.IsKeyValid(key) && (this.Descriptor.ConvertKey(key) < this.Value.Count);
        }

        /// <summary>
        /// Returns the keys in terms of used by the consumer for which the described element is defined.
        /// There is no guarantee that if a value is returned as a key, that particular element
        /// will be accessible in the passed array. The availability depends on the provider
        /// implementation and the current state.
        /// </summary>
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                if (this.InContext)
                {
                    if (!this.InternalContext && this.Descriptor != null && this.Value != null)
                    {
                        var min = Math.Min(this.Descriptor.AllDefinedKeysCount, this.Value.Count);
                        for (var i = 0; i < min; ++i)
                        {
                            yield return this.ConvertToKey(i);
                        }

                        if (this.Value.Count == 0)
                        {
                            Tracer.Write(TraceCategory.Exception, TraceEventType.Information, "The information element \"{0}\" provided stream at {1} contains exactly ZERO entires. Returning the first AllDefinedKey only as possible key.", this.Descriptor.Name, this.UtcTime);
                            yield return this.Descriptor.AllDefinedKeys.FirstOrDefault();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When overridden in a derived class it should represent TValue object as <see cref="string"/> according
        /// <paramref name="unit"/>.
        /// </summary>
        /// <param name="value">The value of type <typeparamref name="TValue"/></param>
        /// <param name="unit"><see cref="Unit"/> object specifing the conversion stuff.</param>
        /// <returns>The value of type <typeparamref name="TValue"/> as <see cref="string"/> according
        /// <paramref name="unit"/>.</returns>
        protected abstract string ItemToString(TValue value, Unit unit);

        /// <summary>
        /// Converts an item to double.  This method can be overriden if necessary.
        /// </summary>
        /// <param name="value">Item of type <typeparamref name="TValue"/>.</param>
        /// <param name="unit"><see cref="Unit"/> object specifing the conversion stuff.</param>
        /// <returns>The converted double according <paramref name="unit"/> or null if the conversion could not be done.</returns>
        protected virtual double? ItemToDouble(TValue value, Unit unit)
        {
            return default(double?);
        }

        /// <summary>
        /// Converts an item to int32.  This method can be overriden if necessary.
        /// </summary>
        /// <param name="value">Item of type <typeparamref name="TValue"/>.</param>
        /// <param name="unit"><see cref="Unit"/> object specifing the conversion stuff.</param>
        /// <returns>The converted int32 according <paramref name="unit"/> or null if the conversion could not be done.</returns>
        protected virtual int? ItemToInt32(TValue value, Unit unit)
        {
            return default(int?);
        }
    }
}
