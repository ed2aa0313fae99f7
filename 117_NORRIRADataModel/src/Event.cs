using System.Runtime.InteropServices;
using System.ComponentModel;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Base class for events.
    /// </summary>
    public abstract class Event : Core.ISizeable
    {
        /// <summary>
        /// Gets the Size in byes of an Event value.
        /// </summary>
        /// <returns>The value of the Size.</returns>
        public int Size
        {
            get
            {
                return Marshal.SizeOf(UtcTime);
            }
        }

        public override string ToString()
        {
            string id = string.Empty;
            AttributeCollection attributes = TypeDescriptor.GetAttributes(this);

            var attrib = attributes[typeof(DisplayNameAttribute)] as DisplayNameAttribute;
            if (attrib != null)
            {
                id = attrib.DisplayName;
            }

            // Just in case
            if (string.IsNullOrEmpty(id))
            {
                id = "--";
            }

            return id;
        }

        public UtcTime UtcTime { get; private set; }

        protected Event()
        {
            UtcTime = new UtcTime();
        }
    }
}
