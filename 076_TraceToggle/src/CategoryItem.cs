/*
 * Holds one trace category's name and switch value, and renders them as an XML add element
 * fragment.
 */
using System.Globalization;

namespace TraceToggle
{
    class CategoryItem
    {
        internal string Name { get; set; }

        internal SwitchValue SwitchValue { get; set; }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "    <add switchValue=\"{0}\" name=\"{1}\">", SwitchValue, Name);
        }
    }
}
