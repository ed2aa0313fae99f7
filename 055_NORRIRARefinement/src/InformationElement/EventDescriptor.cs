namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using Domain.Refinement;

    /// <summary>
    /// A descriptor for an event data.
    /// </summary>
    /// <typeparam name="TValue">A unique type of the value represented by this
    /// descriptor.</typeparam>
    [ContextAttribute(ContextType.Event)]
    public abstract class EventDescriptor<TValue> : ConcreteInformationElementDescriptor<TValue>
        where TValue : struct, IComparable<TValue>
    {
        protected EventDescriptor()
            : base(string.Empty)
        {
        }

        // The form 305's ServiceEndDescriptor calls: an event descriptor with its long description.
        protected EventDescriptor(string longDescription)
            : base(longDescription)
        {
        }

        /// <inheritdoc />
        protected sealed override void OnAddUnits()
        {
            base.OnAddUnits();
        }
    }
}
