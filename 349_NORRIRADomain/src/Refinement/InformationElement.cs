using NORRIRA.Domain.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.Domain.Refinement
{
	public abstract partial class InformationElement : IIdentifiable
	{
		public const int DefaultKey = Int32.MaxValue;
		public const int InvalidKey = Int32.MinValue;
		public const int SessionIdentityNone = 0;

		/// <summary>
		/// The provider of the information element instance.
		/// </summary>
		public ProviderCompoundIdentity ProviderInstanceIdentity { get; private set; }


		#region Constructors/destructor
		/// <summary>
		/// Constructor for an information element
		/// </summary>
		/// <param name="descriptor">is a <see cref="InformationElementDescriptor"/> describing all properties of the information element</param>
		/// <param name="utcTime">is a <see cref="UtcTime"/> of the sample</param>
		/// <param name="providerInstanceIdentity">contains provider of the information element instance</param>
		/// <param name="inContext">tells if the information element is within application origin context</param>
		/// <exception cref="ArgumentNullException">Thrown if either or both <paramref name="descriptor"/> or <paramref name="utcTime"/> is null</exception>
		protected InformationElement(InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool inContext)
		{
			if (ReferenceEquals(descriptor, null)) { throw new ArgumentNullException(@"descriptor"); }
			if (ReferenceEquals(utcTime, null)) { throw new ArgumentNullException(@"utcTime"); }

			SessionIdentity = SessionIdentityNone;
			UtcTime = utcTime;

			//RadioTechnology on descriptor
			this.RadioTechnologies = (descriptor).RadioTechnologies;

			Descriptor = descriptor;
			ProviderInstanceIdentity = providerInstanceIdentity;
			InContext = inContext;
		}
		#endregion Constructors/destructor

		public ProducerIdentity ProducerIdentity
		{
			get { return ProducerIdentity.Unknown; }
		}

		public int SessionIdentity { get; internal set; }

		public UtcTime UtcTime { get; private set; }

		public int IdentityValue { get { return (int)Identity; } }

		/// <summary>
		/// Encapsulates boolean IsMessage
		/// </summary>
		/// <returns>A boolean to indicate message or not</returns>
		public bool IsMessage()
		{
			return false;
		}

		/// <summary>
		/// Encapsulates boolean IsMessage for certain type
		/// </summary>
		/// <param name="identity"><see cref="MessageIdentity"/></param>
		/// <returns>A boolean to signal element is of type message</returns>
		public bool IsMessage(MessageIdentity identity)
		{
			return false;
		}

		/// <summary>
		/// Encapsulates boolean IsInformationElement
		/// </summary>
		/// <returns>A boolean to indicate information element or not</returns>
		public bool IsInformationElement()
		{
			return true;
		}

		/// <summary>
		/// Encapsulates boolean IsInformationElement for certain type
		/// </summary>
		/// <param name="identity"><see cref="InformationElementIdentity"/></param>
		/// <returns>A boolean to signal the element is of type information element</returns>
		public bool IsInformationElement(InformationElementIdentity identity)
		{
			return Identity == identity;
		}

		/// <summary>
		/// Encapsulates boolean IsServiceInformation
		/// </summary>
		/// <returns>A boolean to indicate service information or not</returns>
		public bool IsServiceInformation()
		{
			return false;
		}

		/// <summary>
		/// Encapsulates boolean IsServiceInformation for certain type
		/// </summary>
		/// <param name="identity"><see cref="ServiceIdentity"/></param>
		/// <returns>A boolean to signal element is of type service information</returns>
		public bool IsServiceInformation(ServiceIdentity identity)
		{
			return false;
		}

		/// <summary>
		/// Encapsulates the radio technology for which the element is available
		/// </summary>		
		public NORRIRA.IdentityRepository.RadioTechnology RadioTechnologies { get; internal set; }

		// Descriptor related properties ****************************************

		/// <summary>
		/// Delegate for Identity property on descriptor
		/// </summary>
		public InformationElementIdentity Identity { get { return Descriptor.Identity; } }

		/// <summary>
		/// Delegate for Name property to the <see cref="Descriptor"/>
		/// </summary>
		public string Name { get { return Descriptor.Name; } }

		/// <summary>
		/// Delegate for ShortDescription property to the <see cref="Descriptor"/>
		/// </summary>
		public string ShortDescription { get { return Descriptor.ShortDescription; } }

		/// <summary>
		/// Delegate for LongDescription property to the <see cref="Descriptor"/>
		/// </summary>
		public string LongDescription { get { return Descriptor.LongDescription; } }

		/// <summary>
		/// Delegate for accessing the category of a
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public ReadOnlyCollection<CategoryAttribute> GetCategory(Type type)
		{
			return Descriptor.GetCategory(type);
		}

		/// <summary>
		/// Delegate for categories property to the <see cref="Descriptor"/>
		/// </summary>
		public ReadOnlyCollection<CategoryAttribute> Categories { get { return Descriptor.Categories; } }

		[CLSCompliant(false)]
		/// <summary>
		/// Delegate for PropertyAccessor property to the <see cref="Descriptor"/>
		/// </summary>
		public IReadOnlyList<PropertyAccessorAttribute> PropertyAccessorAttributes { get { return Descriptor.PropertyAccessorAttributes; } }

		/// <summary>
		/// Delegate for AllDefinedKeys property on descriptor
		/// </summary>
		public IEnumerable<int> AllDefinedKeys { get { return Descriptor.AllDefinedKeys; } }

		/// <summary>
		/// Delegate for IsMultidimensional property on descriptor
		/// </summary>
		public bool IsMultidimensional { get { return Descriptor.IsMultidimensional; } }
		/// <summary>
		/// Delegate for ConvertKey method on descriptor for converting key to index.
		/// </summary>
		/// <param name="key">a key value</param>
		/// <returns>the index that corresponds to key</returns>
		public int ConvertKey(int key)
		{
			if (IsMultidimensional)
			{
				throw new ArgumentException(Resources.IeCantUseRegularIndex, "key");
			}

			return Descriptor.ConvertKey(key);
		}

		/// <summary>
		/// Used refereing for a key by its dimension position
		/// </summary>
		/// <param name="index">a dimension index value</param>
		/// <returns>the key value that correspond to this index</returns>
		public int ConvertToKey(int index)
		{
			if (IsMultidimensional) { throw new ArgumentException(Resources.IeDontSupportIndex, "index"); }

			return Descriptor.ConvertToKey(index);
		}

		/// <summary>
		/// Delegate for KeyName property on descriptor
		/// </summary>
		/// <param name="key">that we wan't the string value of</param>
		/// <returns>string value of the key</returns>
		public string GetKeyName(int key)
		{
			return Descriptor.GetKeyName(key);
		}

		/// <summary>
		/// Delegate for NumberOfDimensions property on descriptor
		/// </summary>
		public int NumberOfDimensions { get { return Descriptor.NumberOfDimensions; } }

		/// <summary>
		/// Delegator for DimensionInformation propertu on descriptor
		/// </summary>
		public ReadOnlyCollection<IInformationElementDimensionInformation> DimensionInformation { get { return Descriptor.DimensionInformation; } }

		/// <summary>
		/// Delegate for checking if the IE is an application defined IE
		/// </summary>
		public bool InternalContext { get { return Descriptor.InternalContext; } }

		/// <summary>
		/// Delegate for checking if the IE is an application defined IE
		/// </summary>
		public bool ApplicationContext { get { return Descriptor.ApplicationContext; } }

		/// <summary>
		/// Delegate ChecksIsEvent property on Descriptor
		/// </summary>
		/// <returns>A boolean telling if the IE is an event</returns>
		public bool IsEvent() { return Descriptor.IsEvent(); }
		// ***********************************************************************

		/// <summary>
		/// Delegate for IsRefinementInternal property on Descriptor.
		/// </summary>
		/// <returns>Returns true if Refinement defines this IE.</returns>
		public bool IsRefinementInternal()
		{
			return Descriptor.InternalContext;
		}

		/// <summary>
		/// Delegate for DefaultUnit property to the <see cref="Descriptor"/>
		/// </summary>
		public Unit DefaultUnit { get { return Descriptor.DefaultUnit; } }

		/// <summary>
		/// Delegate for PreferredUnit property to the <see cref="Descriptor"/>
		/// </summary>
		public Unit PreferredUnit { get { return Descriptor.PreferredUnit; } }

		/// <summary>
		/// Flag to signal if the information element is registered in the context that it was created in.
		/// </summary>
		public bool InContext { get; private set; }

		/// <summary>
		/// To find out if its possible to convert to a certain unit
		/// </summary>
		/// <param name="unit"></param>
		/// <returns>boolean if its possible or not</returns>
		public bool CanConvertTo(Unit unit)
		{
			return Descriptor.CanConvertTo(unit);
		}

		/// <summary>
		/// Used to check if a key is valid for an information element.
		/// </summary>
		/// <param name="key">the key to check.</param>
		/// <returns>true if key is valid for the information element.</returns>
		public virtual bool IsKeyValid(int key)
		{
			if (InContext == false) { return false; }

			return PossibleKeys.Contains(key);
		}

		/// <summary>
		/// Check to see if the information element is valid, by checking if it can convert itself from
		/// the default key to its default unit.
		/// </summary>
		/// <returns>true if it's valid, false if not</returns>
		public bool IsValid()
		{
			if (Validated == null) // Not yet evaluated.
			{
				Validated = IsValid(InformationElement.DefaultKey, DefaultUnit); // See if it's valid.
			}

			return Validated.Value; // Return value.
		}

		/// <summary>
		/// Check to see if the information element is valid at a key, in its default unit (the callers index the
		/// elements of list values this way, e.g. 156's GsmTimeslotUsedDownlink).
		/// </summary>
		/// <param name="key">a int key value</param>
		/// <returns>true if it's valid, false if not</returns>
		public bool IsValid(int key)
		{
			return IsValid(key, DefaultUnit);
		}

		/// <summary>
		/// used for checking of an information element is valid
		/// </summary>
		/// <param name="key">a int key value</param>
		/// <param name="unit">a unit to convert to</param>
		/// <returns>true if it's valid, false if not</returns>
		public virtual bool IsValid(int key, Unit unit)
		{
			if (InternalContext) { return InContext; }

			if (InContext == false) { return false; }

			if (IsKeyValid(key) == false) { return false; }

			return CanConvertTo(unit);
		}

		/// <summary>
		/// Call this method to reset the cache containing information element's validation state.
		/// </summary>
		public void ResetValidatedCache()
		{
			Validated = null;
		}

		/// <summary>
		/// Nullable boolean that signals validated element
		/// </summary>
		public bool? Validated { get; private set; }
				
		public virtual Nullable<int> ToInt32(int key, Unit unit)
		{
			return null; // Not supported...
		}

		/// <summary>
		/// Delegate the Nullable Int32 conversion to default value
		/// </summary>
		/// <returns>a Nullable Int32</returns>
		public Nullable<int> ToInt32()
		{
			return ToInt32(InformationElement.DefaultKey, DefaultUnit);
		}

		/// <summary>
		/// The Nullable Int32 of a key in the default unit (as 311's composers call it).
		/// </summary>
		public Nullable<int> ToInt32(int key)
		{
			return ToInt32(key, DefaultUnit);
		}
				
		public virtual Nullable<double> ToDouble(int key, Unit unit)
		{
			return null; // Not supported...
		}

		/// <summary>
		/// The Nullable double of a key in the default unit (as 311's composers call it; the twin of ToInt32(int)).
		/// </summary>
		public Nullable<double> ToDouble(int key)
		{
			return ToDouble(key, DefaultUnit);
		}

		/// <summary>
		/// Encapsulate the conversino of an information element into a Nullable double
		/// </summary>
		/// <returns>a nullable double</returns>
		public Nullable<double> ToDouble()
		{
			return ToDouble(InformationElement.DefaultKey, DefaultUnit);
		}

		public abstract string ToString(int key, Unit unit);

		/// <summary>
		/// Returns the string representation of the current table using default parameters if no values are
		/// explicitly set as the key and unit properties.
		/// </summary>
		/// <returns>a string representation of the objects key and value</returns>
		public override string ToString()
		{
			return ToString(InformationElement.DefaultKey, DefaultUnit);
		}

		public abstract IEnumerable<int> PossibleKeys { get; }

		/// <summary>
		/// Check to see if an information elemen contains data in the application ui contex
		/// </summary>
		/// <param name="informationElement"></param>
		/// <returns></returns>
		public static bool IsNotNullAndInContext(InformationElement informationElement)
		{
			if (informationElement == null) { return false; }

			return informationElement.InContext;
		}

		/// <summary>
		/// Whether an information element is valid or not
		/// </summary>
		/// <param name="informationElement"></param>
		/// <returns></returns>
		public static bool IsNotNullAndIsValid(InformationElement informationElement)
		{
			if (informationElement == null) { return false; }

			return informationElement.IsValid();
		}
	}
}
