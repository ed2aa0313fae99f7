using System;

// The attributes with which the generated (EMPSL) scan report marks its fields, written from their uses: nothing in
// the tree reads them; they describe the field's byte offset, the phone platforms it is specific to, and the field
// that ends the message.
namespace NORRIRA.Decoder.Framework.Attributes
{
    /// <summary>
    /// The byte offset of a field within its message or structure.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    internal sealed class OffsetAttribute : Attribute
    {
        public OffsetAttribute(uint offset)
        {
            this.Offset = offset;
        }

        public uint Offset { get; private set; }
    }
}

namespace NORRIRA.Decoder.Messages.Caltavel
{
    /// <summary>
    /// The phone platforms (and their CDMA variants) on which a field is reported.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    internal sealed class TechnologySpecificAttribute : Attribute
    {
        public bool Android { get; set; }
        public bool iOS { get; set; }
        public bool BlackBerry { get; set; }
        public bool Windows { get; set; }
        public bool AndroidCDMA { get; set; }
        public bool iOSCDMA { get; set; }
        public bool BlackBerryCDMA { get; set; }
        public bool WindowsCDMA { get; set; }
    }

    /// <summary>
    /// Marks the field that runs to the end of the message.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    internal sealed class TerminatesAttribute : Attribute
    {
    }
}
