using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement.Extensions;

namespace NORRIRA.Domain.Refinement
{
	/// <summary>
	/// Base class that represents an Information Element. It is the abstract base class that 
	/// specific Information Elements derive from.
	/// </summary>
	/// <remarks>
	/// One possible refinement of <see cref="InformationElementDescriptor"/> could add support for different
	/// underlying data types (e.g. a class inheriting from a templated type or adding some interface 
	/// that defines which type could be returned in a generic manner). This could then replace the
	/// untyped getter methods in <see cref="InformationElement"/>.
	/// </remarks>
	public abstract class InformationElementDescriptor
	{
		public const Int32 DefaultKey = Int32.MaxValue;
		public const Int32 PlainTextKey = Int32.MaxValue - 1;
		public const Int32 InvalidKey = Int32.MinValue;

		private readonly IList<CategoryAttribute> categories;
		private RadioTechnology radioTechnologies;
        private readonly object allDefinedKeysCountLock = new object();
        private readonly object coordinateRangeLock = new object();
        private int allDefinedKeysCount = -1;

        private List<Range<int>> dimensionCoordinateRanges = null;
        /// <summary>
        /// Gets the InformationElementType
        /// </summary>
        public abstract InformationElementType InformationElementType { get; }

		/// <summary>
		/// Contains all <see cref="PropertyAccessorAttributes"/> known for this <see cref="InformationElementDescriptor"/>.
		/// </summary>
		/// <remarks>
		/// There may exist <see cref="PropertyAccessorAttribute"/>s which are not part of the IEs, especially for <see cref="InformationElementType.MultipleAccessor"/>.
		/// </remarks>
        public abstract IReadOnlyList<PropertyAccessorAttribute> PropertyAccessorAttributes { get; }
        public abstract String GetKeyName(Int32 key);

        /// <summary>
        /// Gets the number of dimensions of the information element.
        /// </summary>
        public abstract Int32 NumberOfDimensions { get; }

        /// <summary>
        /// Gets the information about each dimension of the information element.
        /// </summary>
        public abstract ReadOnlyCollection<IInformationElementDimensionInformation> DimensionInformation { get; }

        public virtual String Name
        {
            get
            {
                return Description.Name;
            }
        }
        public virtual InformationElementIdentity Identity
        {
            get
            {
                return Description.Identity;
            }
        }

        public ReadOnlyCollection<CategoryAttribute> GetCategory(Type type)
        {
            var r = from category in categories
                    where category != null && type == category.Category.GetType()
                    select category;
            return (new List<CategoryAttribute>(r)).AsReadOnly();
        }

	    public ReadOnlyCollection<CategoryAttribute> Categories { get { return new ReadOnlyCollection<CategoryAttribute>(categories); } }

		/// <summary>
		/// The Radio Technologies for which we allow retrieving the values in this <see cref="InformationElementDescriptor"/>.
		/// </summary>
		public RadioTechnology RadioTechnologies { get { return radioTechnologies; } }

	    /// <summary>
	    /// Check whether the information element is multidimensional as per its <see cref="InformationElementType"/>.
	    /// </summary>
	    public Boolean IsMultidimensional { get { return (InformationElementType == InformationElementType.MultiDimensionalAccessors); } }

	    /// <summary>
        /// Check whether the information element can be encapsulated within a single <see cref="ConfigurationMessages.MultipleAccessorMessage"/>.
	    /// </summary>
	    public Boolean HasOneMultiPropertyAccessorOnly { get { return (InformationElementType == InformationElementType.MultipleAccessor); } }

	    /// <summary>
        /// Check whether the information element is encoded using a collection of <see cref="ConfigurationMessages.AbstractPropertyAccessorMessage"/> and can not
        /// be encapsulated within a single <see cref="ConfigurationMessages.MultipleAccessorMessage"/>.
	    /// </summary>
	    public Boolean HasSeveralSinglePropertyAccessorsOnly { get { return InformationElementType == InformationElementType.SeveralSingleAccessors; } }

		/// <summary>
		/// Calculates the multidimensional Key from a set of coordinates.
		/// </summary>
		/// <param name="coordinate">An InformationElement specific coordinate.</param>
		/// <returns>An InformationElement specific key.</returns>
		public virtual Int32 CalculateKeyFromMultidimensionalCoordinate(params Int32[] coordinate)
		{
            throw new NotImplementedException(ResourceHelper.GetMessageFromManifest("CalculateKeyFromMultidimensionalCoordinateNotImplemented"));
		}

		/// <summary>
		/// Calculates the coordinate of a dimensionIndex.
		/// </summary>
		/// <param name="key">An InformationElement specific multidimensional key.</param>
		/// <param name="dimensionIndex">The index of the requested Key component.</param>
		/// <returns>An InformationElement specific key component for the specified dimension.</returns>
		public virtual Int32 CalculateKeyComponentFromMultidimensionalKey(Int32 key, Int32 dimensionIndex)
		{
            throw new NotImplementedException(ResourceHelper.GetMessageFromManifest("CalculateKeyComponentFromMultidimensionalKeyNotImplemented"));
		}

        public Range<int> GetValidDimensionCoordinateRange(Int32 dimensionIndex)
        {
            if (IsMultidimensional)
            {
                if (dimensionCoordinateRanges == null)
                {
                    lock (coordinateRangeLock)
                    {
                        if (dimensionCoordinateRanges == null)
                        {
                            PopulateDimensionCoordinateRanges();
                        }
                    }
                }

                if ((dimensionIndex >= 0) && (dimensionIndex < dimensionCoordinateRanges.Count))
                {
                    return dimensionCoordinateRanges[dimensionIndex];
                }
            }
            
            return null;
        }

        private void PopulateDimensionCoordinateRanges()
        {
            List<Range<int>> ranges = DimensionInformation.Select(dimension => new Range<int>(dimension.MinDimensionKey, dimension.MaxDimensionKey)).ToList();
            this.dimensionCoordinateRanges = ranges;
        }

        public Int32 AllDefinedKeysCount
        {
            get
            {
                if (allDefinedKeysCount == -1)
                {
                    lock (allDefinedKeysCountLock)
                    {
                        if(allDefinedKeysCount == -1)
                        {
                           allDefinedKeysCount = AllDefinedKeys.Count();
                        }
                    }

                }
 
                return allDefinedKeysCount;
            }
        }

        public virtual Int32 ConvertKey(int key)
        {
            throw new NotImplementedException(ResourceHelper.GetMessageFromManifest("ConvertKeyNotImplemented"));
        }

        public virtual Int32 ConvertToKey(int index)
        {
            throw new NotImplementedException(ResourceHelper.GetMessageFromManifest("ConvertKeyNotImplemented"));
        }

		protected InformationElementDescriptor(String longDescription)
		{
			categories = new List<CategoryAttribute>();

			LongDescription = longDescription;

		    var attributes = GetType().GetCustomAttributes(true);

			// get the attributes
			attributes
				.Cast<Attribute>()
				.Where((Attribute attr) => attr is CategoryAttribute)
				.Select((Attribute attr) => attr as CategoryAttribute)
				.ToList()
				.ForEach(AddCategory);

		    List<DescriptionAttribute> descriptionAttribute = attributes
                .Cast<Attribute>()
                .Where((Attribute attr) => attr is DescriptionAttribute)
                .Select((Attribute attr) => attr as DescriptionAttribute)
                .ToList();

            if (descriptionAttribute.Count != 1)
            {
                throw new ArgumentException(String.Format(CultureInfo.InvariantCulture, ResourceHelper.GetMessageFromManifest("MissingDescriptionAttribute"), GetType()));
            }

		    Description = descriptionAttribute[0];
			
			List<ContextAttribute> contextAttributes = attributes
				.Cast<Attribute>()
				.Where((Attribute attr) => attr is ContextAttribute)
				.Select((Attribute attr) => attr as ContextAttribute)
				.ToList();

			ContextType = contextAttributes.Count == 1 ? contextAttributes[0].ContextType : ContextType.None;

			List<ContainedEnumerationAttribute> containedEnumerationAttributes = attributes
				.Cast<Attribute>()
				.Where((Attribute attr) => attr is ContainedEnumerationAttribute)
				.Select((Attribute attr) => attr as ContainedEnumerationAttribute)
				.ToList();

			ContainedEnumeration = containedEnumerationAttributes.Count == 1 ? containedEnumerationAttributes[0].ContainedEnumerationType : null;
		}

		/// <summary>
		/// If applicable, returns a sequence of all defined keys.
		/// </summary>
		/// <remarks>
		/// If all defined keys is not applicable, the method shall return <see cref="Enumerable.Empty{T}()"/>.
		/// </remarks>
		public abstract IEnumerable<Int32> AllDefinedKeys { get; }

        public virtual ReadOnlyCollection<InformationElementDescriptor> InformationElementDescriptors { get { return new ReadOnlyCollection<InformationElementDescriptor>(new List<InformationElementDescriptor>()); } }

		/// <summary>
		/// Check for a valid key.
		/// </summary>
		public abstract Boolean IsKeyValid(Int32 key);

        public String ShortDescription
        {
            get
            {
                return Description.ShortDescription;
            }
        }

        public String LongDescription
        {
            get
            {
                return longDescriptionValue;
            }
            private set
            {
                longDescriptionValue = value;
            }
        }

        private String longDescriptionValue;

		/// <summary>
		/// If required, gets all units for this InformationElement.
		/// </summary>
        public virtual ReadOnlyCollection<UnitDescriptor> UnitDescriptors
        {
            get
            {
                return new ReadOnlyCollection<UnitDescriptor>(new List<UnitDescriptor>());
            }
        }

        public Boolean UpdateUnitDescriptor(UnitDescriptor unitDescriptor)
        {
            return UpdateUnitDescriptor(unitDescriptor, true);
        }

		/// <summary>
		/// Updates the unit with the new settings.
		/// </summary>
		/// <param name="unitDescriptor">The unit to update.</param>
		/// <param name="setPreferred">True if the UnitDescriptor should be added as a new Unit or if an existing should be modified, otherwise false.</param>
		/// <returns>True if the unit descriptor update, otherwise false.</returns>
        public virtual Boolean UpdateUnitDescriptor(UnitDescriptor unitDescriptor, Boolean setPreferred)
		{
            return false;
		}

        public virtual UnitDescriptor GetUnitDescriptor(Unit unit)
        {
            return null;
        }

        /// <summary>
        /// Gets the default unit for a information element.
        /// </summary>
        public abstract Unit DefaultUnit { get; protected set; }

        /// <summary>
        /// Gets the prefered unit for an information element.
        /// </summary>
        public abstract Unit PreferredUnit { get; protected set; }

	    public virtual Boolean CanConvertTo(Unit unit)
        {
            return false;
        }

        #region Application Context

        /// <summary>
        /// Is Information Element Descriptor a member of the internal context?
        /// </summary>
        public Boolean InternalContext { get { return (this.ContextType & ContextType.RefinementInternal) == ContextType.RefinementInternal; } }

        /// <summary>
        /// Is Information Element Descriptor a member of the application context?
        /// </summary>
        public Boolean ApplicationContext { get { return (this.ContextType & ContextType.ApplicationInternal) == ContextType.ApplicationInternal; } }

        /// <summary>
        /// Check whether this IE is an event.
        /// </summary>
        public Boolean IsEvent()
        {
            return (this.ContextType & ContextType.Event) == ContextType.Event;
        }

        /// <summary>
        /// Gets the type of the context in which information elements of this type will be used.
        /// </summary>
        internal ContextType ContextType { get; private set; }

        /// <summary>
        /// Gets the enumeration contained by the information element, if any.
        /// </summary>
        internal Type ContainedEnumeration 
        { 
            get { return containedEnumeration; }
            private set { containedEnumeration = value; }
        }

        private Type containedEnumeration;

        #endregion Application Context

        #region FromContract

        internal InformationElement CreateFromContract(InformationElementContract informationElementContract)
        {
            return FromContract(informationElementContract);
        }

        protected virtual InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return null;
        }

        #endregion FromContract

		#region Private Methods

		private void AddCategory(CategoryAttribute categoryAttribute)
		{
            List<CategoryAttribute> similarCategoryAttribute =
                categories.Where(item => item.GetType() == categoryAttribute.GetType() && item.Equals(categoryAttribute)).ToList();

            if (similarCategoryAttribute.Any())
                throw new ArgumentException(
                    String.Format(
                        CultureInfo.InvariantCulture, ResourceHelper.GetMessageFromManifest("DuplicateCategoryNotAllowed"),
                        categoryAttribute.GetType(), GetType()));

			categories.Add(categoryAttribute);

            // set the flags depending on the RadioTechnologyAttribute
			RadioTechnologyAttribute radioTechnologyAttribute = categoryAttribute as RadioTechnologyAttribute;
            if( radioTechnologyAttribute != null )
                radioTechnologies |= radioTechnologyAttribute.Category;
        }

        private DescriptionAttribute Description
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }

        private DescriptionAttribute description;

		#endregion
	}
}
