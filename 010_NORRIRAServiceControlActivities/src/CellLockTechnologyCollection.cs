/*
 * Holds the cell-lock technologies and shows them in a property grid as one expandable entry per
 * technology, each entry editing that technology's channel descriptor collection. The converter
 * builds these per-technology properties and names each after its technology, and GetPropertyOwner
 * maps an edited property back to its technology by that same name. SelectedCells links to a flat
 * cell collection: setting it marks matching descriptors as selected in their technology, and
 * reading it gathers the selected descriptors of every technology.
 */
namespace NORRIRA.ServiceControl.Activities
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using DataModel;
	using NORRIRA.Business;
	using NORRIRA.Core;

	[Serializable]
	public class CellLockTechnologyCollection : List<CellLockTechnology>, ICustomTypeDescriptor
	{
		#region ICustomTypeDescriptor members
		/// <summary>
		/// These descriptor members pass true to TypeDescriptor so that it reads the default
		/// metadata instead of calling back into this implementation, which would recurse.
		/// </summary>
		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		public string GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		public PropertyDescriptor GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(this, true);
		}

		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		public EventDescriptorCollection GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		/// <summary>
		/// A null attribute filter falls back to the unfiltered overload.
		/// </summary>
		public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			return (attributes == null) ? TypeDescriptor.GetProperties(this, true) :
				TypeDescriptor.GetProperties(this, attributes, true);
		}

		public PropertyDescriptorCollection GetProperties()
		{
			return this.GetProperties(null);
		}

		/// <summary>
		/// Matches each technology's Name against the DisplayName that the converter gives its
		/// property. If two technologies share a name, the first in list order owns the property,
		/// and if nothing matches the collection itself is returned.
		/// </summary>
		public virtual object GetPropertyOwner(PropertyDescriptor pd)
		{
			// Return the containing object.
			CellLockTechnology ob = this.Find(t => t.Descriptor.Name == pd.DisplayName);
			return ob != null ? ob : this;
		}
		#endregion

		public CellLockTechnologyCollection(IEnumerable<CellLockTechnology> collection) : base(collection)
		{
		}

		public CellLockCellCollection SelectedCells
		{
			set
			{
				// Each descriptor is routed by its TechnologyDescriptor, and descriptors whose
				// technology is not in this list are skipped without error.
				foreach (BandChannelDescriptor desc in value)
				{
					CellLockTechnology tech = this.Find(t => t.Descriptor == desc.TechnologyDescriptor);
					if (tech != null)
						tech.BandChannelDescriptors.Select(desc);
				}
			}
			get
			{
				// Flattens in list order, so the first technology's selections come before the
				// second's.
				IEnumerable<BandChannelDescriptor> descs = this.SelectMany(tech => tech.BandChannelDescriptors.SelectedItems.AsBandChannelDescriptorEnumerable(),
					(tech, bd) => bd);

				return new CellLockCellCollection(descs);
			}
		}
	}

	class CellLockTechnologyCollectionConverter : TypeConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string))
				return true;

			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				// Here we just return an empty string, since we are going to expand the object.
				return String.Empty;
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Builds one property per technology. It takes the first BandChannelDescriptorCollection
		/// property reported for that technology and recreates it with the technology's name as
		/// display name, a multi-select editor and hidden designer serialization.
		/// </summary>
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			List<PropertyDescriptor> propertyDescriptors = new List<PropertyDescriptor>();

			// Create custom properties from the band channel collections using reflection.
			foreach (CellLockTechnology tech in value as CellLockTechnologyCollection)
			{
				PropertyDescriptor property = ServiceControl.ComponentModel.CustomTypeDescriptorHelper.GetPropertiesWithAttributes(tech).Cast<PropertyDescriptor>().
					Where((PropertyDescriptor p) => p.PropertyType == typeof(BandChannelDescriptorCollection)).FirstOrDefault();

				// Collect attributes
				List<Attribute> customAttributes = new List<Attribute>
				{
					new DisplayNameAttribute(tech.Descriptor.Name),
					new EditorAttribute(typeof(NORRIRA.Configuration.MultiSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor)),
					new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				};

				// Create property
				PropertyDescriptor customProperty = TypeDescriptor.CreateProperty(tech.GetType(), property, customAttributes.ToArray());

				// Add to properties
				propertyDescriptors.Add(customProperty);
			}

			return new PropertyDescriptorCollection(propertyDescriptors.ToArray());
		}
	}
}
