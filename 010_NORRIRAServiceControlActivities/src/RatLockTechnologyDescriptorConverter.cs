/*
 * Converts a technology selection to and from display text for a property grid. ConvertTo shows
 * "Not locked" when every technology is selected (or the value is not a collection), and otherwise
 * shows the selected items joined by ", ". ConvertFrom rebuilds a collection of all known
 * technologies and reselects entries from a comma-separated list, resolving each name through the
 * base TechnologyDescriptorConverter. Selectables indexes the collection's entries by descriptor
 * so ConvertFrom can set their Selected flags. Because ConvertTo joins with ", " and ConvertFrom
 * splits on ',' and trims, the text round-trips.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Configuration;

namespace NORRIRA.ServiceControl.Activities
{
	class RatLockTechnologyDescriptorConverter : TechnologyDescriptorConverter
	{
        /// <summary>
        /// Sentinel text for an unrestricted selection; ConvertFrom matches it ignoring case, so
        /// "not locked" also selects all.
        /// </summary>
        private const string NotLocked = "Not locked";

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            TechnologyDescriptorCollection descriptors = value as TechnologyDescriptorCollection;
            if (descriptors == null || descriptors.SelectedItems.Count == descriptors.Count)
            {
                return NotLocked;
            }
            else
            {
                List<string> descriptions = new List<string>();
                foreach (SelectableItem<TechnologyDescriptor> descriptor in descriptors.SelectedItems)
                {
                    descriptions.Add(descriptor.Item.ToString());
                }
                return string.Join(", ", descriptions);
            }
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			string description = value as string;
			TechnologyDescriptorCollection result = new TechnologyDescriptorCollection();
            TechnologyCollection technologies = Technology.AllTechnologies;
            result.Add(technologies);
            if (string.IsNullOrEmpty(description) || string.Equals(description, NotLocked, StringComparison.CurrentCultureIgnoreCase))
            {
                result.SelectAll();
            }
            else
            {
                result.UnselectAll();
				Dictionary<TechnologyDescriptor, ISelectable> selectables = Selectables(result);
				string[] descriptions = description.Split(',');
				List<TechnologyDescriptor> invalid = new List<TechnologyDescriptor>();
				foreach (string wanted in descriptions)
				{
					// Example: "A, B" splits into "A" and " B", and each is trimmed before lookup;
					// a name the base converter cannot resolve aborts the whole conversion with an
					// exception.
					TechnologyDescriptor actual = base.ConvertFrom(context, culture, wanted.Trim()) as TechnologyDescriptor;
					if (actual != null)
					{
						ISelectable selectable;
						if (selectables.TryGetValue(actual, out selectable))
						{
							selectable.Selected = true;
						}
						invalid.Add(actual);
                    }
                    else
					{
						throw new InvalidOperationException(Properties.Resources.ExceptionIncompatibleTechnologyDescriptor + wanted.Trim());
					}
                }
            }
			return result;
        }

        private static Dictionary<TechnologyDescriptor, ISelectable> Selectables(TechnologyDescriptorCollection collection)
        {
            Dictionary<TechnologyDescriptor, ISelectable> selectables = new Dictionary<TechnologyDescriptor, ISelectable>();
            foreach (ISelectable selectable in collection)
            {
                if (selectable is SelectableItem<TechnologyDescriptor> item)
                {
                    // Add throws if two entries carry the same descriptor; entries that are not
                    // SelectableItem<TechnologyDescriptor> are skipped.
                    selectables.Add(item.Item, item);
                }
            }
            return selectables;
        }
    }
}
