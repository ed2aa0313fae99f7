/*
 * Shows a list of band-lock technologies in a property grid, where each technology's bands appear
 * as a separate property. The bands chosen across all technologies can be read or set as one flat
 * list. The ICustomTypeDescriptor members pass the standard TypeDescriptor calls through with the
 * custom-descriptor lookup switched off. GetPropertyOwner routes a property back to the technology
 * whose name it shows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
    [System.Serializable]

    public class BandLockTechnologyCollection
        : List<BandLockTechnology>, ICustomTypeDescriptor
    {
        #region ICustomTypeDescriptor

        public AttributeCollection GetAttributes()
        {
            // Passing true ignores this class's own custom type descriptor, so the lookup doesn't
            // come back into these methods.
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

        public object GetEditor(System.Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(System.Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents() 
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public virtual PropertyDescriptorCollection GetProperties(System.Attribute[] attributes)
        {
            if (attributes == null)
                return TypeDescriptor.GetProperties(this, true);
            else
                return TypeDescriptor.GetProperties(this, attributes, true);
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        public virtual object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Property display names are matched against technology names, which
            // BandLockTechnologyCollectionConverter sets as the display name of each technology's
            // band property. A property with no matching technology is owned by the collection
            // itself.
            var found = this.Find(t => (string)t.Descriptor.Name == pd.DisplayName);
            if (found != null)
                return found;
            return this;
        }

        #endregion

        public BandLockTechnologyCollection(IEnumerable<BandLockTechnology> collection) : base(collection) { }

        /// <summary>
        /// Selected flattened bands
        /// </summary>
        public BandLockBandCollection SelectedBands
        {
            get
            {
                // Builds a new collection on every read, so changing the returned list does not
                // change which bands are selected.
                return
                    new BandLockBandCollection(
                        this.SelectMany(tech => tech.BandDescriptors.SelectedItems.AsBandDescriptorEnumerable(),
                                        (tech, bd) => bd));
            }
            set
            {
                // Each band is selected in the technology with the same descriptor. Bands with no
                // matching technology are skipped, and nothing is deselected here.
                foreach (var desc in value)
                {
                    var found = this.Find(t => t.Descriptor == desc.TechnologyDescriptor);
                    if (found != null)
                        found.BandDescriptors.Select(desc);
                }
            }
        }
    }
}
