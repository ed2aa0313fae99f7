namespace NORRIRA.Refinement.Composer
{
    using System;
    using IdentityRepository;

    /// <summary>
    /// Attribute info for what composed information element to expect
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class ComposesInformationElementAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ComposesInformationElementAttribute"/> class.
        /// </summary>
        /// <param name="informationElement">The information element.</param>
        public ComposesInformationElementAttribute(InformationElementIdentity informationElement)
        {
            this.InformationElement = informationElement;
        }

        // The forms that the speech quality (264) and HSPA (239) composers call: the identity as its number.
        public ComposesInformationElementAttribute(int informationElement)
            : this((InformationElementIdentity)informationElement)
        {
        }

        public ComposesInformationElementAttribute(uint informationElement)
            : this((InformationElementIdentity)informationElement)
        {
        }

        /// <summary>
        /// Gets the expected information element.
        /// </summary>
        /// <value>
        /// The information element.
        /// </value>
        public InformationElementIdentity InformationElement { get; private set; }
    }

    /// <summary>
    /// Model identity definition for IComposer (Where is the composer supported?
    /// IModelMetadata.Guid, ModelIdentifier.Generic, ModelIdentifier.All[name of model]
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class ComposerModelIdentityAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ComposerModelIdentityAttribute"/> class.
        /// </summary>
        /// <param name="modelIdentity">The model identity.</param>
        public ComposerModelIdentityAttribute(string modelIdentity)
        {
            this.ModelIdentity = new Identity(modelIdentity);
        }

        /// <summary>
        /// Gets the model identity.
        /// </summary>
        /// <value>
        /// The model identity.
        /// </value>
        public Identity ModelIdentity { get; private set; }
    }

    /// <summary>
    /// Producer identity definition for IComposer
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true, Inherited = true)]
    public sealed class ComposerProducerIdentityAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ComposerProducerIdentityAttribute"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer identity.</param>
        public ComposerProducerIdentityAttribute(ProducerIdentity producerIdentity)
        {
            this.ProducerIdentity = producerIdentity;
        }

        /// <summary>
        /// Gets the producer identity.
        /// </summary>
        /// <value>
        /// The producer identity.
        /// </value>
        public ProducerIdentity ProducerIdentity { get; private set; }
    }
}
