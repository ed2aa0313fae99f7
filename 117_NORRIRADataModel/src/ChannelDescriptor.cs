using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Holds a collection of <see cref="Property"/>s which uniquely identifies a <see cref="Channel"/> instance.
    /// </summary>
    [Serializable]
    public class ChannelDescriptor
    {
        /// <summary>
        /// Initializes a new <see cref="ChannelDescriptor"/> with the specified values.
        /// </summary>
        /// <param name="channelCategory">The <see cref="DataModel.ChannelCategory"/> that specifies the kind of channel.</param>
        /// <param name="producerIdentity">A <see cref="IdentityRepository.ProducerIdentity"/> object.</param>
        public ChannelDescriptor(ChannelCategory channelCategory, ProducerIdentity producerIdentity)
        {
            this.properties = new PropertyCollection();
            this.categories = new List<Enum>();

            this.AddProperty(ChannelDescriptorPropertyNames.ChannelCategoryPropertyName, channelCategory);
            this.AddProperty(ChannelDescriptorPropertyNames.InstanceIdentityPropertyName, Identity.NewIdentity());
            this.AddProperty(ChannelDescriptorPropertyNames.ProducerIdentityPropertyName, producerIdentity);
        }

        /// <summary>
        /// Gets or set the channel category.
        /// </summary>
        public ChannelCategory ChannelCategory
        {
            get { return (ChannelCategory)this[ChannelDescriptorPropertyNames.ChannelCategoryPropertyName]; }
            set { this[ChannelDescriptorPropertyNames.ChannelCategoryPropertyName] = value; }
        }

        /// <summary>
        /// Gets or set the instance identity.
        /// </summary>
        public Identity InstanceIdentity
        {
            get { return (Identity)this[ChannelDescriptorPropertyNames.InstanceIdentityPropertyName]; }
            set { this[ChannelDescriptorPropertyNames.InstanceIdentityPropertyName] = value; }
        }

        /// <summary>
        /// Gets or set the producer identity.
        /// </summary>
        public ProducerIdentity ProducerIdentity
        {
            get { return (ProducerIdentity)this[ChannelDescriptorPropertyNames.ProducerIdentityPropertyName]; }
            set { this[ChannelDescriptorPropertyNames.ProducerIdentityPropertyName] = value; }
        }

        /// <summary>
        /// Gets or sets a <see cref="Property"/> value for the given property name.
        /// </summary>
        /// <param name="name">The unique name of the property.</param>
        /// <returns>The value of the property.</returns>
        public object this[string name]
        {
            get { return this.properties[name]; }
            protected set { this.properties[name] = value; }
        }

        /// <summary>
        /// Gets all <see cref="Property"/>s contained in the descriptor.
        /// </summary>
        public IEnumerable<Property> Properties
        {
            get { return this.properties; }
        }

        /// <summary>
        /// List of categories for which a descriptor matches.
        /// </summary>
        public IEnumerable<Enum> Categories
        {
            get { return this.categories; }
        }

        /// <summary>
        /// Adds the specified category value to the <see cref="Categories"/> property.
        /// This method is used by <see cref="Channel"/> objects that wish to identify
        /// the channel descriptor with a label and is usually called in its constructor.
        /// </summary>
        /// <param name="value"></param>
        protected internal void AddCategory(Enum value)
        {
            this.categories.Add(value);
        }

        /// <summary>
        /// Adds a property to the descriptor.
        /// </summary>
        /// <param name="name">The unique name of the property.</param>
        /// <param name="value">The value of the property.</param>
        protected void AddProperty(string name, object value)
        {
            this.properties.Add(name, value);
        }

        private readonly PropertyCollection properties;
        private readonly List<Enum> categories;
    }
}
