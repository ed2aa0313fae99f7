namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using Domain.Refinement;
    using Publisher;

    /// <summary>
    /// An base class for all strongly typed internal information elements.
    /// </summary>
    /// <remarks>In writing your own concrete tactical elements declare them as
    /// singletons in a private static volatile field and provide access through a static readonly
    /// property. To ensure full thread-safety throw a <see cref="TypeInitializationException"/> inside
    /// the singleton constructor if more than one instance is detected.</remarks>
    /// <typeparam name="TIe">A unique type of the information element you are declaring. Due to a limitation in C# you
    /// need to pass the most derived type while specifying parameters contracts. We apologize for lack of internal
    /// context and we hope to find a compile-time solution in the future language compiler versions. </typeparam>
    /// <typeparam name="TValue">A unique type of the value represented by this information element.</typeparam>
    public abstract class InternalInformationElement<TIe, TValue> : InformationElement<TIe, TValue>
        where TIe : Domain.Refinement.InformationElement
    {
        /// <inheritdoc />
        public override string ToString(int key, DataModel.Unit unit)
        {
            return string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of a <see cref="InternalInformationElement{TIe,TValue}"/> class.
        /// </summary>
        /// <param name="value">Value of held information element.</param>
        /// <param name="descriptor">Descriptor for this information element.</param>
        /// <param name="utcTime">Timestamp of value of held information element.</param>
        /// <param name="providerInstanceIdentity">Data provider providing this information element.</param>
        protected InternalInformationElement(TValue value,
            InformationElementDescriptor descriptor,
            DataModel.UtcTime utcTime,
            IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of a <see cref="InternalInformationElement{TIe,TValue}"/> class.
        /// </summary>
        /// <param name="value">Value of held information element.</param>
        /// <param name="descriptor">Descriptor for this information element.</param>
        /// <param name="utcTime">Timestamp of value of held information element.</param>
        /// <param name="providerInstanceIdentity">Data provider providing this information element.</param>
        /// <param name="inContext">A value indicating whether this information element is regarded
        /// as a context information element.</param>
        protected InternalInformationElement(TValue value,
            InformationElementDescriptor descriptor,
            DataModel.UtcTime utcTime,
            IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity,
            bool inContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, inContext)
        {
        }

        internal sealed override void Publish(InformationElementPublisher publisher)
        {
        }

        /// <inheritdoc />
        protected sealed override void Publish()
        {
        }
    }
}
