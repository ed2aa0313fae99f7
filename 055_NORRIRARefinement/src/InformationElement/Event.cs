/*
 * An abstract information element that carries one typed value and no per-key data. Subclasses
 * pick a constructor that either supplies the value or leaves it at the default of TValue. Keyed
 * formatting ignores the key and unit, no cache is built, and publishing hands the instance, typed
 * as TEvent, to InternalPublish.
 */
using System;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Publisher;

namespace NORRIRA.Refinement.InformationElement
{
    public abstract class Event<TEvent, TValue> : InformationElementBase
        where TEvent : Domain.Refinement.InformationElement
    {
        /// <summary>
        /// Defers to AllDefinedKeys from the base class rather than narrowing the key set.
        /// </summary>
        public override IEnumerable<int> PossibleKeys
        {
            get { return AllDefinedKeys; }
        }

        /// <summary>
        /// Sealed, so every subclass formats the same for any key and unit, through its
        /// parameterless ToString.
        /// </summary>
        public sealed override string ToString(int key, Unit unit)
        {
            return ToString();
        }

        #region Value
        private TValue value;

        public TValue Value
        {
            get { return value; }
            private set { this.value = value; }
        }
        #endregion

        /// <summary>
        /// A fully informed event
        /// </summary>
        protected Event(TValue value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(descriptor, utcTime, providerInstanceIdentity, true)
        {
            Value = value;
        }

        protected Event(InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(descriptor, utcTime, providerInstanceIdentity, true)
        {
            // The base constructor has already run with this descriptor by the time this check
            // throws.
            if (descriptor == null) throw new ArgumentNullException("descriptor");

            // Null for reference types and zero or false for value types.
            Value = default(TValue);
            return;
        }

        protected override InformationElementCache OnGetCache()
        {
            // Returning null means no cache is built for events.
            return null;
        }

        internal override Type GetValueType()
        {
            return typeof(TValue);
        }

        internal override void Publish(InformationElementPublisher publisher)
        {
            // Casting through object lets the generic as-conversion compile; it yields null when
            // this instance is not a TEvent.
            InternalPublish((object)this as TEvent, publisher);
        }
    }
}
