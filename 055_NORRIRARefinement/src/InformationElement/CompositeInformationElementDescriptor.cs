namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using DataModel;
    using Domain.Refinement;
    
    /// <summary>
    /// An base class for all strongly typed information element descriptors that serve purpose of information domains.
    /// </summary>
    /// <remarks>In writing your own concrete information element descriptors assure thread-safety by using
    /// read-only fields and collections. Avoid any synchronizations needed to modify read-only members. 
    /// If you need a modifiable property or a field for your information element descriptor either carefully
    /// implement your own synchronization using locking technique or consider new immutable types introduced in .NET 4.0.
    /// When proving implementation for strongly typed information, overriding the <see cref="InformationElementDescriptor.ToString()" />
    /// method to provide custom format. </remarks>
    public abstract class CompositeInformationElementDescriptor : InformationElementDescriptor
    {
        IList<InformationElementDescriptor> m_descriptors;

        /// <summary>
        /// Gets a read-only collection of contained information element descriptors.
        /// </summary>
        public sealed override ReadOnlyCollection<InformationElementDescriptor> InformationElementDescriptors
        {
            get { return new ReadOnlyCollection<InformationElementDescriptor>(m_descriptors); }
        }

        /// <summary>
        /// Checks for key validity.
        /// </summary>
        /// <param name="key">Key to check against.</param>
        /// <returns>Always returns falls since this information element
        /// descriptor is not gettable.</returns>
        public sealed override bool IsKeyValid(int key)
        {
            return false;
        }

        /// <inheritdoc/>
        public sealed override ReadOnlyCollection<UnitDescriptor> UnitDescriptors
        {
            get { return new ReadOnlyCollection<UnitDescriptor>(new List<UnitDescriptor>()); }
        }

        /// <summary>
        /// Gets unit descriptor for previously seen '<see cref="Unit"/> type. 
        /// </summary>
        /// <param name="unit"><see cref="Unit"/>.</param>
        /// <returns><see cref="UnitDescriptor"/> instance for provided unit or null.</returns>
        public sealed override UnitDescriptor GetUnitDescriptor(Unit unit)
        {
            return null;
        }

        /// <inheritdoc/>
        public sealed override bool CanConvertTo(Unit unit)
        {
            return false;
        }

        /// <inheritdoc/>
        public sealed override Unit DefaultUnit
        {
            get
            {
                return 0;
            }
            protected set { }
        }

        /// <inheritdoc/>
        public sealed override Unit PreferredUnit
        {
            get
            {
                return 0;
            }
            protected set { }
        }

        /// <summary>
        /// Initializes a new instance of an <see cref="CompositeInformationElementDescriptor"/> class.
        /// </summary>
        /// <param name="longDescription">A description indicating what this information element descriptor is for.</param>
        protected CompositeInformationElementDescriptor(string longDescription)
            : base(longDescription)
        {
            m_descriptors = new List<InformationElementDescriptor>();
        }

        /// <summary> 
        /// Inserts a member information element descriptor into this composite.
        /// </summary>
        /// <param name="informationElementDescriptor">
        /// An information element descriptor to be added to this composite.
        /// </param>
        protected void Add(InformationElementDescriptor informationElementDescriptor)
        {
            if (informationElementDescriptor == null)
                throw new ArgumentNullException(Properties.Resources.Str15222);

            m_descriptors.Add(informationElementDescriptor);
        }
    }
}
